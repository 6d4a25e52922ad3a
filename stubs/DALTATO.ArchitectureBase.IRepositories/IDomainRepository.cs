// Stand-in for the maker's DALTATO.ArchitectureBase: the base of the domain repositories.
namespace DALTATO.ArchitectureBase.IRepositories
{
    public interface IDomainRepository<T>
    {
        void Add(T entity);
        void Edit(T entity);
        void Remove(T entity);
    }
}
