/*
 * Single entry point to the archive repositories, with LogData for logging and two ways to save.
 * Cities, countries, user types, security users and security groups are read-only. Category uses
 * an audit repository, and the rest use specialised or generic read-write contracts. Commit
 * returns an int, while CommitTransaction returns a list of AuditDataModel, the same type
 * LogSaveChangesData takes.
 */
using System;
using DAL.Archive.Entities;
using DAL.Archive.IRepositories;
using SharedKernel.Global.Dto;
using System.Collections.Generic;
using Logging;

namespace DAL.Archive
{
    public interface IUnitOfWork : IDisposable
    {
        LogData LogData { get; set; }
        IArcEmpDocumentTypeRepo<ArcEmpDocumentType> ArcEmpDocumentTypeRepo { get; }
        IArcEmpDocumentRepo<ArcEmpDocument> ArcEmpDocumentRepo { get; }
        ICommonRepo CommonRepo  {get ;}
        IConfigParametersRepo ConfigParameterRepository { get; }
        int Commit();
        List<AuditDataModel> CommitTransaction();
        void LogSaveChangesData(List<AuditDataModel> logEntries);
        IGenericReadRepository<City> CityRepo { get; }
        IGenericReadRepository<Country> CountryRepo { get; }
        IGenericReadRepository<UserType> UserTypeRepo { get; }
        IGenericReadRepository<SecurityUser> SecurityUserRepo { get; }
        IGenericReadRepository<SecurityGroup> SecurityGroupRepo { get; }
        IGenericAuditRepository<Category> CategoryRepository { get; }
        IProjectRepo<Project> ProjectRepo { get; }
        IPrivaLorDocumentTypeRepo<PrivaLorDocumentType> PrivaLorDocumentTypeRepo { get; }
        IPrivilegeGroupRepo<PrivilegeGroup> PrivilegeGroupRepo { get; }
        IProjectDocumentRepo<ProjectDocument> ProjectDocumentRepo { get; }
        IRequestDocumentRepo<RequestDocument> RequestDocumentRepo { get; }
        IGenericRepository<ProjectDocumentFile> ProjectDocumentFileRepo { get; }
      }
}
