// Stand-in for the two RIA Services types that ChinookDomainService uses; RIA Services is not
// served here, and examples/ChinookHost does the host's part.
namespace System.Web.Ria
{
    /// <summary>Marks a domain service as one that clients may call.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EnableClientAccessAttribute : Attribute
    {
    }
}

namespace System.Web.DomainServices.Providers
{
    using System.Data.Objects;

    /// <summary>A domain service whose queries run against an Entity Framework context.</summary>
    public abstract class LinqToEntitiesDomainService<TContext> where TContext : ObjectContext, new()
    {
        private TContext objectContext;

        /// <summary>The context, created on first read.</summary>
        protected TContext ObjectContext
        {
            get { return objectContext ?? (objectContext = new TContext()); }
        }
    }
}
