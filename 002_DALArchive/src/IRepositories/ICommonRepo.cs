/*
 * Disposable repository contract with one boolean query, GetIsAzureWorked.
 */
using System;

namespace DAL.Archive.IRepositories
{
    public interface ICommonRepo : IDisposable
    {
        bool GetIsAzureWorked();
    }
}
