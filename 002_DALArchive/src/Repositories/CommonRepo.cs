/*
 * Wraps an ArchiveContext passed in through the constructor, frees it through the standard dispose
 * pattern, and reads one configuration flag with a raw scalar query.
 */
using System;
using DAL.Archive.ApplicationContext;
using DAL.Archive.IRepositories;
using SharedKernel.Global.Dto;
using Dapper;
using Microsoft.Data.SqlClient;
using System.Data.SqlClient;
using DALTATO.ExtensionMethods;
using Microsoft.EntityFrameworkCore;
using DAL.Archive.Models;

namespace DAL.Archive.Repositories
{
    public class CommonRepo : ICommonRepo, IDisposable
    {
        private ArchiveContext _context;

        public CommonRepo(ArchiveContext context)
        {
            _context = context;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Disposes the context only when Dispose() is called explicitly.
            if (!disposing)
                return;

            if (_context == null)
                return;

            _context.Dispose();
            // Clearing the field makes any later Dispose call return early instead of disposing
            // twice.
            _context = null;
        }

     
        public bool GetIsAzureWorked()
        {
            // TOP (1) takes a single row even if the key repeats. A null result converts to false,
            // "True" or "False" text converts directly, and any other text throws FormatException.
            return Convert.ToBoolean(_context.GetSqlQueryScalar("SELECT TOP (1) [ConfigValue] FROM [dbo].[ConfigParameter] WHERE [ConfigKey]=N'AzureWorked'"));
        }
    }
}
