/*
 * Contract for the shared lookups: countries, cities by country or by code, user types, security
 * groups, users in a group, and user codes in a privilege group.
 */
using Models.Archive;
using DAL.Archive.Models;
using System.Collections.Generic;
using SharedKernel.Global.Dto;
using DALTATO.ExtensionMethods.Paging;

namespace BLL.Archive._IAppServices
{
    public interface IArchiveCommonAppService : ILogData
    {
        IList<CountryDto> GetCountryAll();
        IList<CityDto> GetCityAll(int CountryCode);
        CityDto GetCityById(int cityCode);
        IList<UserTypeDto> GetUserTypeAll();
        IList<SecurityGroupDto> GetAllSecurityGroup();
        IList<SecurityUserDto> GetSecurityUserByGroupCode(int securityGroupCode);
        List<int> GetPrivilegeGroupUserDetail(int privilegeGroupCode);
    }
}
