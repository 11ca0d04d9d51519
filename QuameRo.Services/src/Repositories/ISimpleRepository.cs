/*
 * Fetches one T; out makes it covariant, so a repository of a derived type can stand where one of
 * its base type is expected.
 */
namespace QuameRo.Services.Repositories
{
    public interface ISimpleRepository<out T> where T:class, new()
    {
        T Get();
    }
}
