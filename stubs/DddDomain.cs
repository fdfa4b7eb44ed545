// Stand-in for Volo.Abp.Ddd.Domain, which no registry here serves: only the types and members
// that this module uses, written from their callers.
using System;
using Volo.Abp.Modularity;

namespace Volo.Abp.Domain
{
    /// <summary>
    /// Stand-in for the DDD domain module; it configures nothing.
    /// </summary>
    public class AbpDddDomainModule : AbpModule
    {
    }
}

namespace Volo.Abp.Domain.Repositories
{
    /// <summary>
    /// Stand-in marker for a repository of <typeparamref name="TEntity"/>; it has no members.
    /// </summary>
    public interface IRepository<TEntity, TKey>
    {
    }
}

namespace Volo.Abp.Domain.Entities
{
    /// <summary>
    /// Stand-in for an entity with an id of type <typeparamref name="TKey"/>.
    /// </summary>
    public abstract class Entity<TKey>
    {
        public virtual TKey Id { get; protected set; }

        protected Entity()
        {
        }

        protected Entity(TKey id)
        {
            Id = id;
        }
    }
}

namespace Volo.Abp.Domain.Entities.Auditing
{
    /// <summary>
    /// Stand-in for a fully audited aggregate root: only the creation time that this module uses.
    /// </summary>
    public abstract class FullAuditedAggregateRoot<TKey> : Entity<TKey>
    {
        public virtual DateTime CreationTime { get; set; }

        protected FullAuditedAggregateRoot()
        {
        }

        protected FullAuditedAggregateRoot(TKey id)
            : base(id)
        {
        }
    }
}
