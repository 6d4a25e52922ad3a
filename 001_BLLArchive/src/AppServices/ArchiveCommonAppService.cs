/*
 * Read-only lookup service that turns unit-of-work repository rows into DTO lists for countries,
 * cities, user types, security groups, active users of a group and the user codes of a privilege
 * group. Most methods project entities into DTOs inside a LINQ query, so only the selected columns
 * are read. User types instead go through a raw SQL query run with Dapper against the branch
 * connection string, filtered by a code range read from two configuration parameters. No state is
 * kept between calls beyond the injected unit of work and mapper.
 */
using BLL.Archive._IAppServices;
using DAL.Archive;
using DAL.Archive.Entities;
using Models.Archive;
using System;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods;
using SharedKernel.Archive;

namespace BLL.Archive.AppServices
{
    public class ArchiveCommonAppService : IArchiveCommonAppService
    {
        IUnitOfWork _unitOfWork;
        IMapper _mapper;

        /// <summary>
        /// Exposed to satisfy ILogData.
        /// </summary>
        public LogData LogData { get; set; }

        public ArchiveCommonAppService(IUnitOfWork unitOfWork, IMapper mapper)
        {
            _unitOfWork = unitOfWork;
            _mapper = mapper;
        }

        public IList<CityDto> GetCityAll(int countryCode)
        {
            // A zero country code returns an empty list with no database call.
            if (countryCode == 0) return new List<CityDto>();
            var result = _unitOfWork.CityRepo.GetAllQueryable().Where(x => x.CountryCode == countryCode)
            .Select(p => new CityDto
            {
                CityCode = p.CityCode,
                Arabic_Name = p.Arabic_Name,
                Name = p.Name
            }).ToList();

            return result;
        }
        public CityDto GetCityById(int cityCode)
        {
            // Zero returns a blank CityDto rather than null, but an unmatched non-zero code yields
            // null from FirstOrDefault.
            if (cityCode == 0) return new CityDto();
            var result = _unitOfWork.CityRepo.GetAllQueryable().Where(x => x.CityCode == cityCode)
            .Select(p => new CityDto
            {
                CityCode = p.CityCode,
                Arabic_Name = p.Arabic_Name,
                Name = p.Name
            }).FirstOrDefault();

            return result;
        }

        public IList<CountryDto> GetCountryAll()
        {
            var result = _unitOfWork.CountryRepo.GetAll().Select(p => new CountryDto
            {
                Name = p.Name,
                Arabic_Name = p.Arabic_Name,
                CountryCode = p.CountryCode
            }
            ).ToList();

            return result;
        }

        public IList<UserTypeDto> GetUserTypeAll()
        {
            var minValue = _unitOfWork.ConfigParameterRepository.GetConfigParameterValueByKey(ConfigParametersKeys.WFStartUserTypeIndex);
            var maxValue = _unitOfWork.ConfigParameterRepository.GetConfigParameterValueByKey(ConfigParametersKeys.WFMaxUserTypeIndex);
            List<int> range = new List<int>();
            // range فى حالة عدم وجود قيم
            range.Add(10);
            range.Add(11);
            range.Add(12);
            range.Add(13);
            // Adds every code from min to max inclusive after the four fixed ones, e.g. min 20 and
            // max 22 give 10,11,12,13,20,21,22; a min greater than max adds nothing.
            for (int i = Convert.ToInt32(minValue); i <= Convert.ToInt32(maxValue); i++)
            {
                range.Add(i);
            }

            var strIn = string.Join(",", range);

            // The comma-joined integers are inlined into the IN clause, and only visible user
            // types are returned.
            var sqlCan = $@" select UserTypeCode as UserTypeCode  , Name as Name , Arabic_Name as ArabicName from UserType
                                            where IsVisible=1 And UserTypeCode in({strIn})";

            var conStr = ApplicationContext.ConnectionManager.BranchConnectionString;
            var result = DALTATO.Dapper.DapperDataLayer.Query<UserTypeDto>(conStr, sqlCan, null).ToList();

            return result;
        }

        public IList<SecurityGroupDto> GetAllSecurityGroup()
        {
            var result = _unitOfWork.SecurityGroupRepo.GetAll().Select(p => new SecurityGroupDto
            {
                SecurityGroupCode = p.SecurityGroupCode,
                Name = p.Name,
                Arabic_Name = p.Arabic_Name
            }
            ).ToList();

            return result;
        }

        public IList<SecurityUserDto> GetSecurityUserByGroupCode(int securityGroupCode)
        {
            var result = _unitOfWork.SecurityUserRepo.GetAllQueryable().Where(p => p.SecurityGroupCode == securityGroupCode).Where(p => p.IsActive).Select(p => new SecurityUserDto
            {
                SecurityUserCode = p.SecurityUserCode,
                UserName = p.UserName + " _ " + (HeaderDataProperties.IsArabicLanguage ? p.Arabic_Name : p.Name)
            }
            ).ToList();

            return result;
        }

        public List<int> GetPrivilegeGroupUserDetail(int privilegeGroupCode)
        {
            // Flattens the detail rows of groups matching the code into their user codes; an
            // unknown code gives an empty list.
            return _unitOfWork.PrivilegeGroupRepo.GetAllQueryable()
                 .Where(p => p.PrivilegeGroupCode == privilegeGroupCode)
                 .SelectMany(p => p.PrivilegeGroupUserDetails)
                 .Select(p => p.UserCode).ToList();
        }
    }
}
