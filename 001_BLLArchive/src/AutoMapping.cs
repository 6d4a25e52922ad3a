/*
 * Registers two-way AutoMapper conversions between data-layer entities or query models and the
 * DTOs used above them, each pair getting a ReverseMap so it converts in both directions.
 * Paging-result maps convert their contained items through the matching element maps registered
 * here.
 */
using AutoMapper;
using SharedKernel.Global.Entities;

namespace BLL.Archive
{
    public class AutoMapping : Profile
    {
        public AutoMapping()
        {
            CreateMap<CreateModify, SharedKernel.Global.Dto.CreateModifyDto>().ReverseMap();
            CreateMap<Creation, SharedKernel.Global.Dto.CreationDto>().ReverseMap();


            CreateMap<DAL.Archive.Entities.ArcEmpDocumentType, Models.Archive.ArcEmpDocumentTypeDto>().ReverseMap();

            // The paging map converts its contained items through the ArcEmpDocumentType element
            // map above, so the two must be kept together.
            CreateMap<DALTATO.ExtensionMethods.Paging.PagingResult<DAL.Archive.Entities.ArcEmpDocumentType>, DALTATO.ExtensionMethods.Paging.PagingResult<Models.Archive.ArcEmpDocumentTypeDto>>().ReverseMap();

            CreateMap<DAL.Archive.Entities.Employee, SharedKernel.Global.Dto.EmployeeDto>().ReverseMap();

            CreateMap<DAL.Archive.Entities.ArcEmpDocument, Models.Archive.ArcEmpDocumentDto>().ReverseMap();
            // Search models are mapped both ways so that criteria arriving as DTOs can become
            // data-layer query models and back.
            CreateMap<DAL.Archive.Models.EmpDocumentSearchModel, Models.Archive.ArcEmpDocumentSearch>().ReverseMap();
            CreateMap<DALTATO.ExtensionMethods.Paging.PagingResult<DAL.Archive.Entities.ArcEmpDocument>, DALTATO.ExtensionMethods.Paging.PagingResult<Models.Archive.ArcEmpDocumentDto>>().ReverseMap();

            CreateMap<DAL.Archive.Models.EmpRequestSearchModel, Models.Archive.ArcEmpRequestSearch>().ReverseMap();
            // AutoMapper resolves the whole profile when the configuration is built, so this
            // paging map can come before the ArchiveRequest element map it relies on.
            CreateMap<DALTATO.ExtensionMethods.Paging.PagingResult<DAL.Archive.Models.ArchiveRequest>, DALTATO.ExtensionMethods.Paging.PagingResult<Models.Archive.ArcEmpRequestDto>>().ReverseMap();
            CreateMap<DAL.Archive.Models.ArchiveRequest, Models.Archive.ArcEmpRequestDto>().ReverseMap();

            CreateMap<DAL.Archive.Entities.Country, Models.Archive.CountryDto>().ReverseMap();
            CreateMap<DAL.Archive.Entities.City, Models.Archive.CityDto>().ReverseMap();

            // Category has several DTO shapes; the one produced depends on the destination type
            // the caller asks for.
            CreateMap<DAL.Archive.Entities.Category, Models.Archive.CategoryListDto>().ReverseMap();
            CreateMap<DAL.Archive.Entities.Category, Models.Archive.CategoryByIdDto>().ReverseMap();
            CreateMap<DAL.Archive.Entities.Category, Models.Archive.CategoryDto>().ReverseMap();

            CreateMap<DAL.Archive.Entities.Category, Models.Archive.CategoryGridDto>().ReverseMap();
            CreateMap<DALTATO.ExtensionMethods.Paging.PagingResult<DAL.Archive.Entities.Category>, DALTATO.ExtensionMethods.Paging.PagingResult<Models.Archive.CategoryGridDto>>().ReverseMap();

            CreateMap<DAL.Archive.Entities.PrivaLorDocumentType, Models.Archive.PrivaLorDocumentTypeDto>().ReverseMap();

            CreateMap<DAL.Archive.Entities.Project, Models.Archive.ProjectDto>().ReverseMap();

            CreateMap<DAL.Archive.Entities.ProjectDocument, Models.Archive.ProjectDocumentDto>().ReverseMap();

            CreateMap<DAL.Archive.Entities.ProjectDocumentFile, Models.Archive.ProjectDocumentFileDto>().ReverseMap();
            // One entity feeds two DTOs; each reverse map turns either DTO back into
            // ProjectDocumentFile.
            CreateMap<DAL.Archive.Entities.ProjectDocumentFile, Models.Archive.RequestDocumentFileDto>().ReverseMap();
            
        }
    }
}
