/*
 * Disposable contract for document requests, with a type parameter named RequestDocument; it
 * offers a query, lookup by id, AddProjectDocument and Edit.
 */
using DAL.Archive.Entities;
using DAL.Archive.Models;
using DALTATO.ExtensionMethods.Paging;
using System;
using System.Linq;


namespace DAL.Archive.IRepositories
{
    public interface IRequestDocumentRepo<RequestDocument> : IDisposable
     {
        IQueryable<RequestDocument> GetAllQueryable();
        void AddProjectDocument(RequestDocument entity);
        void Edit(RequestDocument entity);
        RequestDocument GetById(int id);


    }

}
