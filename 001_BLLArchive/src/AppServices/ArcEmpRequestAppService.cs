/*
 * Pages archive requests for employees. The search is mapped to the repository's model and the
 * paged query is awaited. A Count of zero or less throws NotExistException, and a non-empty result
 * is mapped to request DTOs as a paging result.
 */
using AutoMapper;
using BLL.Archive._IAppServices;
using DAL.Archive;
using Models.Archive;
using Models.Archive.Resource;
using SharedKernel.Archive;
using SharedKernel.Global.Entities;
using DALTATO.Exceptions;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace BLL.Archive.AppServices
{
    public class ArcEmpRequestAppService : IArcEmpRequestAppService
    {
        private readonly IMapper _mapper;
        private readonly IUnitOfWork _unitOfWork;

        public ArcEmpRequestAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        public async Task<DALTATO.ExtensionMethods.Paging.PagingResult<ArcEmpRequestDto>> GetAllEmpRequest(ArcEmpRequestSearch search)
        {
            var searchModel = _mapper.Map<DAL.Archive.Models.EmpRequestSearchModel>(search);
            var entity = await _unitOfWork.ArcEmpDocumentRepo.GetPaginatedArchiveRequestsAsync(searchModel);

            if (entity.Count <= 0)
            {
                throw new NotExistException(ArchiveCommonRes.ArcEmpDocumentNotExist);
            }

            var result = _mapper.Map<DALTATO.ExtensionMethods.Paging.PagingResult<ArcEmpRequestDto>>(entity);
            return result;
        }

    }
}
