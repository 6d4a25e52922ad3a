// Stand-in for the maker's DALTATO.Integration: the controllers receive it but call nothing on it.
namespace DALTATO.Integration
{
    public interface IIntegrationManagerForCore
    {
    }

    public class IntegrationManagerForCore : IIntegrationManagerForCore
    {
    }
}
