/*
 * Two generic repository contracts for REST entities. The older one returns the entity from Add
 * and Update. The newer one reports an eTag from reads, returns the new id as a string from Add
 * and takes the item before the id in Update.
 */
using System.Collections.Generic;

namespace LorriLia.Service.Rest.Repository.Core
{
    public interface IRepository_Old<TEntity> where TEntity : class
    {
        IEnumerable<TEntity> GetAll(Dictionary<string, string> queryParameter, out PageParameter pageParameter);
        TEntity Get(string id);
        TEntity Add(TEntity entity);
        TEntity Update(string id, TEntity item);
        void Remove(string id);
    }

    public interface IRepository<TEntity> where TEntity : class
    {
        IEnumerable<TEntity> GetAll(Dictionary<string, string> queryParameter, out PageParameter pageParameter, out string eTag);
        TEntity Get(string id, out string eTag);
        string Add(TEntity entity);
        void Update(TEntity item, string id);
        void Remove(string id);
    }
}
