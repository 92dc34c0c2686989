/*
 * Defines an interface that exposes eight entity sets as LINQ queryables on top of the Telerik
 * OpenAccess unit of work.
 */
namespace JaldaLia.Entities
{
    #region Using directives

    using System.Linq;
    using System.Runtime.CompilerServices;

    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;

    #endregion

    #pragma warning disable 1591

    #region OpenAccess unit of work interface 

    /// <summary>
    /// Extending IUnitOfWork adds the OpenAccess unit-of-work members to the queries below.
    /// </summary>
    public interface IEntitiesModelUnitOfWork : Telerik.OpenAccess.IUnitOfWork
    {
    
        /// <summary>
        /// Each property is get-only and returns IQueryable, so LINQ operators composed on it go to
        /// the query provider instead of running in memory.
        /// </summary>
        System.Linq.IQueryable<EntityVNP> EntityVNPs { get; }
    
        System.Linq.IQueryable<EntitySMLOUVY> EntitySMLOUVies { get; }
    
        System.Linq.IQueryable<EntityCISLA_SMLUV> EntityCISLA_SMLUVs { get; }
    
        System.Linq.IQueryable<EntityZADANKY> EntityZADANKies { get; }
    
        System.Linq.IQueryable<EntityVNP_POJISTENY> EntityVNP_POJISTENies { get; }
    
        System.Linq.IQueryable<EntityVNP_ARCHIV> EntityVNP_ARCHIVs { get; }
    
        System.Linq.IQueryable<EntityVNPAPI> EntityVNPAPIs { get; }
    
        System.Linq.IQueryable<EntityVNPAPI_ARCHIV> EntityVNPAPI_ARCHIVs { get; }
    }
    #endregion
    #pragma warning restore 1591
}
