/*
 * Routes reads and writes of the persistent fields of EntitySMLOUVY through the OpenAccess state
 * manager when one is attached, and falls back to the plain backing fields otherwise. Each field
 * has a static getter and setter that take the entity as owner. Both compute the field's slot as a
 * fixed offset, 192 through 209 with one per field in declaration order, plus
 * OpenAccessEnhancedInheritedFieldCount, so the two methods of a pair must agree on that offset
 * and offsets must stay unique in the class. A getter asks the state manager only when
 * OpenAccessEnhancedFlags is positive, a manager is present and IsLoaded reports the field as not
 * loaded. A setter hands the old and new values to the manager whenever the flags are non-zero and
 * a manager is present. The typed manager call in each method (string, or nullable long, int or
 * bool) matches the type of its backing field.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
using BitFactory.Logging;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;

using Telerik.OpenAccess.Exceptions;
using Telerik.OpenAccess.FetchOptimization;
using System.Linq.Expressions;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Query;
using Telerik.OpenAccess.Query.Internal;
using Telerik.OpenAccess.Data.Model;
using Telerik.OpenAccess.Data.Common.Utilities;



namespace JaldaLia.Entities
{
	/// <summary>
	/// A simple POCO class representing SMLOUVY .
	/// </summary>
    public partial class EntitySMLOUVY : PersistenceCapable
    {
		#region Persistent Properties
        /// <summary>
        /// Type owner for the _vOZIDLO_PUVOD.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800", Justification = "Generated code.")]
        public static string OpenAccessEnhancedGet_vOZIDLO_PUVOD(EntitySMLOUVY owner)
        {
            // The manager is consulted on read only when the flag value is positive; zero or a
            // negative value returns _vOZIDLO_PUVOD straight from the backing field below.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                // Read once into a local so the null check and the later calls use the same
                // manager instance.
                StateManager ___sm = owner.OpenAccessEnhancedStateManager;
                // A flagged entity that has no manager still falls through to the direct field
                // read.
                if ((___sm != null))
                {
                    // Offset 192 is this field's own slot, and adding the inherited count places
                    // it after any fields of base types; with 4 inherited fields the index is 196,
                    // with none it is 192.
                    int ___fieldIndex = 192 + OpenAccessEnhancedInheritedFieldCount;
                    // A field the manager reports as loaded is served from the backing field,
                    // skipping the manager call.
                    if ((!___sm.IsLoaded(owner,___fieldIndex)))
                    {
                        // The current backing value is passed along with the index, and whatever
                        // the manager returns is handed to the caller without being written back
                        // to _vOZIDLO_PUVOD here.
                        return ___sm.GetStringField(owner, ___fieldIndex, owner._vOZIDLO_PUVOD);
                    }
                }
            }
            // Reached for entities with zero or negative flags, entities without a manager, and
            // fields already loaded.
            return owner._vOZIDLO_PUVOD;
        }
         
        /// <summary>
        /// Type owner for the _vOZIDLO_PUVOD.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800", Justification = "Generated code.")]
        public static void OpenAccessEnhancedSet_vOZIDLO_PUVOD(EntitySMLOUVY owner, string value)
        {
             
            // Any non-zero flag value, negative included, sends the write to the manager, while
            // the getter needs a positive value before it consults one.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                StateManager ___sm = owner.OpenAccessEnhancedStateManager;
                if ((___sm != null))
                {
                    // Both the old and the new value go to the manager under index 192, the same
                    // slot the getter reads; if the two offsets differed, reads and writes would
                    // target different slots.
                    ___sm.SetStringField(owner, 192 + OpenAccessEnhancedInheritedFieldCount, owner._vOZIDLO_PUVOD, value);
                    // Returning here means this method does not write the backing field itself, so
                    // storing the value is left to SetStringField.
                    return;
                }
            }
            // Without flags or without a manager the value, null included, is assigned directly to
            // the field.
            owner._vOZIDLO_PUVOD = value;
        }
        
        /// <summary>
        /// Type owner for the _vOZIDLO_ROK_DO_PROVOZU.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800", Justification = "Generated code.")]
        public static Nullable<long> OpenAccessEnhancedGet_vOZIDLO_ROK_DO_PROVOZU(EntitySMLOUVY owner)
        {
            // Same positive-flag gate as the other getters; zero or negative flags read
            // _vOZIDLO_ROK_DO_PROVOZU directly.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                StateManager ___sm = owner.OpenAccessEnhancedStateManager;
                if ((___sm != null))
                {
                    // Offset 193 follows 192 of the previous field; with 2 inherited fields the
                    // index becomes 195.
                    int ___fieldIndex = 193 + OpenAccessEnhancedInheritedFieldCount;
                    // Only an unloaded field is routed to the manager.
                    if ((!___sm.IsLoaded(owner,___fieldIndex)))
                    {
                        // The nullable-long overload matches the Nullable<long> backing field, and
                        // the current value, possibly null, is passed in with the index.
                        return ___sm.GetNullableField<long>(owner, ___fieldIndex, owner._vOZIDLO_ROK_DO_PROVOZU);
                    }
                }
            }
            return owner._vOZIDLO_ROK_DO_PROVOZU;
        }
         
        /// <summary>
        /// Type owner for the _vOZIDLO_ROK_DO_PROVOZU.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800", Justification = "Generated code.")]
        public static void OpenAccessEnhancedSet_vOZIDLO_ROK_DO_PROVOZU(EntitySMLOUVY owner, Nullable<long> value)
        {
             
            // Non-zero flags, negative included, route the write through the manager when one
            // exists.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                StateManager ___sm = owner.OpenAccessEnhancedStateManager;
                if ((___sm != null))
                {
                    // Uses offset 193 like the getter, passing the old and new nullable values so
                    // the manager sees both.
                    ___sm.SetNullableField<long>(owner, 193 + OpenAccessEnhancedInheritedFieldCount, owner._vOZIDLO_ROK_DO_PROVOZU, value);
                    return;
                }
            }
            // Fallback when no manager handles the write; a null value clears the field.
            owner._vOZIDLO_ROK_DO_PROVOZU = value;
        }
        
        /// <summary>
        /// Type owner for the _vOZIDLO_SPZ.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800", Justification = "Generated code.")]
        public static string OpenAccessEnhancedGet_vOZIDLO_SPZ(EntitySMLOUVY owner)
        {
            // Positive flags are required before the manager is consulted for _vOZIDLO_SPZ.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                StateManager ___sm = owner.OpenAccessEnhancedStateManager;
                if ((___sm != null))
                {
                    // Offset 194 plus the inherited count; with 0 inherited fields this is slot
                    // 194.
                    int ___fieldIndex = 194 + OpenAccessEnhancedInheritedFieldCount;
                    if ((!___sm.IsLoaded(owner,___fieldIndex)))
                    {
                        // String fields use GetStringField, which receives the current backing
                        // value alongside the index.
                        return ___sm.GetStringField(owner, ___fieldIndex, owner._vOZIDLO_SPZ);
                    }
                }
            }
            // Direct read for entities without flags or a manager, or when the field is already
            // loaded.
            return owner._vOZIDLO_SPZ;
        }
         
        /// <summary>
        /// Type owner for the _vOZIDLO_SPZ.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800", Justification = "Generated code.")]
        public static void OpenAccessEnhancedSet_vOZIDLO_SPZ(EntitySMLOUVY owner, string value)
        {
             
            // Any non-zero flag value sends this write to the manager.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                StateManager ___sm = owner.OpenAccessEnhancedStateManager;
                if ((___sm != null))
                {
                    // Slot 194 must match the getter; old and new strings are both passed.
                    ___sm.SetStringField(owner, 194 + OpenAccessEnhancedInheritedFieldCount, owner._vOZIDLO_SPZ, value);
                    return;
                }
            }
            // Assigned directly only when the manager path was not taken.
            owner._vOZIDLO_SPZ = value;
        }
        
        /// <summary>
        /// Type owner for the _vOZIDLO_TOVARNI_ZNACKA.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800", Justification = "Generated code.")]
        public static string OpenAccessEnhancedGet_vOZIDLO_TOVARNI_ZNACKA(EntitySMLOUVY owner)
        {
            // Reads of _vOZIDLO_TOVARNI_ZNACKA go through the manager only for positive flags.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                StateManager ___sm = owner.OpenAccessEnhancedStateManager;
                if ((___sm != null))
                {
                    // Offset 195 plus the inherited count; with 5 inherited fields this is slot
                    // 200.
                    int ___fieldIndex = 195 + OpenAccessEnhancedInheritedFieldCount;
                    if ((!___sm.IsLoaded(owner,___fieldIndex)))
                    {
                        // The manager supplies the value for a field it reports as not loaded.
                        return ___sm.GetStringField(owner, ___fieldIndex, owner._vOZIDLO_TOVARNI_ZNACKA);
                    }
                }
            }
            return owner._vOZIDLO_TOVARNI_ZNACKA;
        }
         
        /// <summary>
        /// Type owner for the _vOZIDLO_TOVARNI_ZNACKA.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800", Justification = "Generated code.")]
        public static void OpenAccessEnhancedSet_vOZIDLO_TOVARNI_ZNACKA(EntitySMLOUVY owner, string value)
        {
             
            // Non-zero flags with a manager present hand the write over and skip the direct
            // assignment.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                StateManager ___sm = owner.OpenAccessEnhancedStateManager;
                if ((___sm != null))
                {
                    // Same slot 195 as the getter, with old and new values.
                    ___sm.SetStringField(owner, 195 + OpenAccessEnhancedInheritedFieldCount, owner._vOZIDLO_TOVARNI_ZNACKA, value);
                    return;
                }
            }
            // Direct assignment when no manager is attached or the flags are zero.
            owner._vOZIDLO_TOVARNI_ZNACKA = value;
        }
        
        /// <summary>
        /// Type owner for the _vOZIDLO_TP_CISLO.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800", Justification = "Generated code.")]
        public static string OpenAccessEnhancedGet_vOZIDLO_TP_CISLO(EntitySMLOUVY owner)
        {
            // Positive flags gate the manager lookup for _vOZIDLO_TP_CISLO.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                StateManager ___sm = owner.OpenAccessEnhancedStateManager;
                if ((___sm != null))
                {
                    // Offset 196 plus the inherited count.
                    int ___fieldIndex = 196 + OpenAccessEnhancedInheritedFieldCount;
                    if ((!___sm.IsLoaded(owner,___fieldIndex)))
                    {
                        // Called only when IsLoaded returned false for slot 196.
                        return ___sm.GetStringField(owner, ___fieldIndex, owner._vOZIDLO_TP_CISLO);
                    }
                }
            }
            return owner._vOZIDLO_TP_CISLO;
        }
         
        /// <summary>
        /// Type owner for the _vOZIDLO_TP_CISLO.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800", Justification = "Generated code.")]
        public static void OpenAccessEnhancedSet_vOZIDLO_TP_CISLO(EntitySMLOUVY owner, string value)
        {
             
            // Non-zero flags route the write through the manager.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                StateManager ___sm = owner.OpenAccessEnhancedStateManager;
                if ((___sm != null))
                {
                    // Slot 196 with the previous and the new string value.
                    ___sm.SetStringField(owner, 196 + OpenAccessEnhancedInheritedFieldCount, owner._vOZIDLO_TP_CISLO, value);
                    return;
                }
            }
            // Plain field write when the manager path is not taken.
            owner._vOZIDLO_TP_CISLO = value;
        }
        
        /// <summary>
        /// Type owner for the _vOZIDLO_TP_SERIE.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800", Justification = "Generated code.")]
        public static string OpenAccessEnhancedGet_vOZIDLO_TP_SERIE(EntitySMLOUVY owner)
        {
            // The read of _vOZIDLO_TP_SERIE consults the manager only for positive flags.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                StateManager ___sm = owner.OpenAccessEnhancedStateManager;
                if ((___sm != null))
                {
                    // Offset 197 plus the inherited count; with 1 inherited field this is slot
                    // 198.
                    int ___fieldIndex = 197 + OpenAccessEnhancedInheritedFieldCount;
                    if ((!___sm.IsLoaded(owner,___fieldIndex)))
                    {
                        // The current backing string is passed as the value the manager may fall
                        // back on or compare against.
                        return ___sm.GetStringField(owner, ___fieldIndex, owner._vOZIDLO_TP_SERIE);
                    }
                }
            }
            return owner._vOZIDLO_TP_SERIE;
        }
         
        /// <summary>
        /// Type owner for the _vOZIDLO_TP_SERIE.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800", Justification = "Generated code.")]
        public static void OpenAccessEnhancedSet_vOZIDLO_TP_SERIE(EntitySMLOUVY owner, string value)
        {
             
            // Non-zero flags plus a manager send the write there.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                StateManager ___sm = owner.OpenAccessEnhancedStateManager;
                if ((___sm != null))
                {
                    // Slot 197, matching the getter.
                    ___sm.SetStringField(owner, 197 + OpenAccessEnhancedInheritedFieldCount, owner._vOZIDLO_TP_SERIE, value);
                    return;
                }
            }
            // Direct assignment otherwise.
            owner._vOZIDLO_TP_SERIE = value;
        }
        
        /// <summary>
        /// Type owner for the _vOZIDLO_TYP_MODEL.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800", Justification = "Generated code.")]
        public static string OpenAccessEnhancedGet_vOZIDLO_TYP_MODEL(EntitySMLOUVY owner)
        {
            // Manager lookup for _vOZIDLO_TYP_MODEL requires positive flags.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                StateManager ___sm = owner.OpenAccessEnhancedStateManager;
                if ((___sm != null))
                {
                    // Offset 198 plus the inherited count.
                    int ___fieldIndex = 198 + OpenAccessEnhancedInheritedFieldCount;
                    if ((!___sm.IsLoaded(owner,___fieldIndex)))
                    {
                        // Only unloaded fields reach this manager call.
                        return ___sm.GetStringField(owner, ___fieldIndex, owner._vOZIDLO_TYP_MODEL);
                    }
                }
            }
            return owner._vOZIDLO_TYP_MODEL;
        }
         
        /// <summary>
        /// Type owner for the _vOZIDLO_TYP_MODEL.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800", Justification = "Generated code.")]
        public static void OpenAccessEnhancedSet_vOZIDLO_TYP_MODEL(EntitySMLOUVY owner, string value)
        {
             
            // Any non-zero flag value routes this write.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                StateManager ___sm = owner.OpenAccessEnhancedStateManager;
                if ((___sm != null))
                {
                    // Slot 198 with the old and the new value; the backing field is not set by
                    // this method on this path.
                    ___sm.SetStringField(owner, 198 + OpenAccessEnhancedInheritedFieldCount, owner._vOZIDLO_TYP_MODEL, value);
                    return;
                }
            }
            // Direct write when no manager handles it.
            owner._vOZIDLO_TYP_MODEL = value;
        }
        
        /// <summary>
        /// Type owner for the _vOZIDLO_UJETO_KM.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800", Justification = "Generated code.")]
        public static Nullable<long> OpenAccessEnhancedGet_vOZIDLO_UJETO_KM(EntitySMLOUVY owner)
        {
            // Positive flags gate the manager read of _vOZIDLO_UJETO_KM.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                StateManager ___sm = owner.OpenAccessEnhancedStateManager;
                if ((___sm != null))
                {
                    // Offset 199 plus the inherited count; with 0 inherited fields this is slot
                    // 199.
                    int ___fieldIndex = 199 + OpenAccessEnhancedInheritedFieldCount;
                    if ((!___sm.IsLoaded(owner,___fieldIndex)))
                    {
                        // Nullable-long overload, matching the type of _vOZIDLO_UJETO_KM.
                        return ___sm.GetNullableField<long>(owner, ___fieldIndex, owner._vOZIDLO_UJETO_KM);
                    }
                }
            }
            return owner._vOZIDLO_UJETO_KM;
        }
         
        /// <summary>
        /// Type owner for the _vOZIDLO_UJETO_KM.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800", Justification = "Generated code.")]
        public static void OpenAccessEnhancedSet_vOZIDLO_UJETO_KM(EntitySMLOUVY owner, Nullable<long> value)
        {
             
            // Non-zero flags send the write to the manager.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                StateManager ___sm = owner.OpenAccessEnhancedStateManager;
                if ((___sm != null))
                {
                    // Slot 199 with the nullable old and new values; a null new value goes through
                    // the same call.
                    ___sm.SetNullableField<long>(owner, 199 + OpenAccessEnhancedInheritedFieldCount, owner._vOZIDLO_UJETO_KM, value);
                    return;
                }
            }
            // Direct assignment fallback.
            owner._vOZIDLO_UJETO_KM = value;
        }
        
        /// <summary>
        /// Type owner for the _vOZIDLO_VIN.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800", Justification = "Generated code.")]
        public static string OpenAccessEnhancedGet_vOZIDLO_VIN(EntitySMLOUVY owner)
        {
            // Manager read of _vOZIDLO_VIN only for positive flags.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                StateManager ___sm = owner.OpenAccessEnhancedStateManager;
                if ((___sm != null))
                {
                    // Offset 200 plus the inherited count.
                    int ___fieldIndex = 200 + OpenAccessEnhancedInheritedFieldCount;
                    if ((!___sm.IsLoaded(owner,___fieldIndex)))
                    {
                        // The manager's result is returned as is for an unloaded field.
                        return ___sm.GetStringField(owner, ___fieldIndex, owner._vOZIDLO_VIN);
                    }
                }
            }
            return owner._vOZIDLO_VIN;
        }
         
        /// <summary>
        /// Type owner for the _vOZIDLO_VIN.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800", Justification = "Generated code.")]
        public static void OpenAccessEnhancedSet_vOZIDLO_VIN(EntitySMLOUVY owner, string value)
        {
             
            // Any non-zero flag value routes the write to the manager.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                StateManager ___sm = owner.OpenAccessEnhancedStateManager;
                if ((___sm != null))
                {
                    // Slot 200, the same as the getter.
                    ___sm.SetStringField(owner, 200 + OpenAccessEnhancedInheritedFieldCount, owner._vOZIDLO_VIN, value);
                    return;
                }
            }
            // Direct write when the manager path is skipped.
            owner._vOZIDLO_VIN = value;
        }
        
        /// <summary>
        /// Type owner for the _vOZIDLO_VYKON_KW.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800", Justification = "Generated code.")]
        public static Nullable<long> OpenAccessEnhancedGet_vOZIDLO_VYKON_KW(EntitySMLOUVY owner)
        {
            // Positive flags gate the manager read of _vOZIDLO_VYKON_KW.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                StateManager ___sm = owner.OpenAccessEnhancedStateManager;
                if ((___sm != null))
                {
                    // Offset 201 plus the inherited count; with 3 inherited fields this is slot
                    // 204.
                    int ___fieldIndex = 201 + OpenAccessEnhancedInheritedFieldCount;
                    if ((!___sm.IsLoaded(owner,___fieldIndex)))
                    {
                        // Uses the nullable-long overload for the Nullable<long> field.
                        return ___sm.GetNullableField<long>(owner, ___fieldIndex, owner._vOZIDLO_VYKON_KW);
                    }
                }
            }
            return owner._vOZIDLO_VYKON_KW;
        }
         
        /// <summary>
        /// Type owner for the _vOZIDLO_VYKON_KW.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800", Justification = "Generated code.")]
        public static void OpenAccessEnhancedSet_vOZIDLO_VYKON_KW(EntitySMLOUVY owner, Nullable<long> value)
        {
             
            // Non-zero flags and a manager hand the write over.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                StateManager ___sm = owner.OpenAccessEnhancedStateManager;
                if ((___sm != null))
                {
                    // Slot 201 with the old and new nullable values.
                    ___sm.SetNullableField<long>(owner, 201 + OpenAccessEnhancedInheritedFieldCount, owner._vOZIDLO_VYKON_KW, value);
                    return;
                }
            }
            // Direct assignment otherwise.
            owner._vOZIDLO_VYKON_KW = value;
        }
        
        /// <summary>
        /// Type owner for the _vOZIDLO_ZDVIHOVY_OBJEM.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800", Justification = "Generated code.")]
        public static Nullable<long> OpenAccessEnhancedGet_vOZIDLO_ZDVIHOVY_OBJEM(EntitySMLOUVY owner)
        {
            // Manager read of _vOZIDLO_ZDVIHOVY_OBJEM only for positive flags.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                StateManager ___sm = owner.OpenAccessEnhancedStateManager;
                if ((___sm != null))
                {
                    // Offset 202 plus the inherited count.
                    int ___fieldIndex = 202 + OpenAccessEnhancedInheritedFieldCount;
                    if ((!___sm.IsLoaded(owner,___fieldIndex)))
                    {
                        // Nullable-long overload with the current value passed in.
                        return ___sm.GetNullableField<long>(owner, ___fieldIndex, owner._vOZIDLO_ZDVIHOVY_OBJEM);
                    }
                }
            }
            return owner._vOZIDLO_ZDVIHOVY_OBJEM;
        }
         
        /// <summary>
        /// Type owner for the _vOZIDLO_ZDVIHOVY_OBJEM.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800", Justification = "Generated code.")]
        public static void OpenAccessEnhancedSet_vOZIDLO_ZDVIHOVY_OBJEM(EntitySMLOUVY owner, Nullable<long> value)
        {
             
            // Any non-zero flag value routes this write.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                StateManager ___sm = owner.OpenAccessEnhancedStateManager;
                if ((___sm != null))
                {
                    // Slot 202, matching the getter.
                    ___sm.SetNullableField<long>(owner, 202 + OpenAccessEnhancedInheritedFieldCount, owner._vOZIDLO_ZDVIHOVY_OBJEM, value);
                    return;
                }
            }
            // Direct field write when no manager handles it.
            owner._vOZIDLO_ZDVIHOVY_OBJEM = value;
        }
        
        /// <summary>
        /// Type owner for the _vTP_STAV.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800", Justification = "Generated code.")]
        public static Nullable<int> OpenAccessEnhancedGet_vTP_STAV(EntitySMLOUVY owner)
        {
            // Positive flags gate the manager read of _vTP_STAV.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                StateManager ___sm = owner.OpenAccessEnhancedStateManager;
                if ((___sm != null))
                {
                    // Offset 203 plus the inherited count.
                    int ___fieldIndex = 203 + OpenAccessEnhancedInheritedFieldCount;
                    if ((!___sm.IsLoaded(owner,___fieldIndex)))
                    {
                        // The nullable-int overload matches the Nullable<int> type of _vTP_STAV,
                        // unlike the long overload used by the neighbouring numeric fields.
                        return ___sm.GetNullableField<int>(owner, ___fieldIndex, owner._vTP_STAV);
                    }
                }
            }
            return owner._vTP_STAV;
        }
         
        /// <summary>
        /// Type owner for the _vTP_STAV.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800", Justification = "Generated code.")]
        public static void OpenAccessEnhancedSet_vTP_STAV(EntitySMLOUVY owner, Nullable<int> value)
        {
             
            // Non-zero flags route the write.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                StateManager ___sm = owner.OpenAccessEnhancedStateManager;
                if ((___sm != null))
                {
                    // Slot 203 with the int type argument; the type has to match the getter's
                    // overload.
                    ___sm.SetNullableField<int>(owner, 203 + OpenAccessEnhancedInheritedFieldCount, owner._vTP_STAV, value);
                    return;
                }
            }
            // Direct assignment fallback.
            owner._vTP_STAV = value;
        }
        
        /// <summary>
        /// Type owner for the _vYBAVA.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800", Justification = "Generated code.")]
        public static Nullable<bool> OpenAccessEnhancedGet_vYBAVA(EntitySMLOUVY owner)
        {
            // Manager read of _vYBAVA only for positive flags.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                StateManager ___sm = owner.OpenAccessEnhancedStateManager;
                if ((___sm != null))
                {
                    // Offset 204 plus the inherited count; with 2 inherited fields this is slot
                    // 206.
                    int ___fieldIndex = 204 + OpenAccessEnhancedInheritedFieldCount;
                    if ((!___sm.IsLoaded(owner,___fieldIndex)))
                    {
                        // The nullable-bool overload covers true, false and null.
                        return ___sm.GetNullableField<bool>(owner, ___fieldIndex, owner._vYBAVA);
                    }
                }
            }
            return owner._vYBAVA;
        }
         
        /// <summary>
        /// Type owner for the _vYBAVA.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800", Justification = "Generated code.")]
        public static void OpenAccessEnhancedSet_vYBAVA(EntitySMLOUVY owner, Nullable<bool> value)
        {
             
            // Non-zero flags and a manager send the write there.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                StateManager ___sm = owner.OpenAccessEnhancedStateManager;
                if ((___sm != null))
                {
                    // Slot 204 with the old and new nullable bools.
                    ___sm.SetNullableField<bool>(owner, 204 + OpenAccessEnhancedInheritedFieldCount, owner._vYBAVA, value);
                    return;
                }
            }
            // Direct write otherwise.
            owner._vYBAVA = value;
        }
        
        /// <summary>
        /// Type owner for the _vYBAVA_ABS.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800", Justification = "Generated code.")]
        public static Nullable<bool> OpenAccessEnhancedGet_vYBAVA_ABS(EntitySMLOUVY owner)
        {
            // Positive flags gate the manager read of _vYBAVA_ABS.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                StateManager ___sm = owner.OpenAccessEnhancedStateManager;
                if ((___sm != null))
                {
                    // Offset 205 plus the inherited count.
                    int ___fieldIndex = 205 + OpenAccessEnhancedInheritedFieldCount;
                    if ((!___sm.IsLoaded(owner,___fieldIndex)))
                    {
                        // Nullable-bool overload for an unloaded field.
                        return ___sm.GetNullableField<bool>(owner, ___fieldIndex, owner._vYBAVA_ABS);
                    }
                }
            }
            return owner._vYBAVA_ABS;
        }
         
        /// <summary>
        /// Type owner for the _vYBAVA_ABS.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800", Justification = "Generated code.")]
        public static void OpenAccessEnhancedSet_vYBAVA_ABS(EntitySMLOUVY owner, Nullable<bool> value)
        {
             
            // Any non-zero flag value routes the write.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                StateManager ___sm = owner.OpenAccessEnhancedStateManager;
                if ((___sm != null))
                {
                    // Slot 205, the same as the getter.
                    ___sm.SetNullableField<bool>(owner, 205 + OpenAccessEnhancedInheritedFieldCount, owner._vYBAVA_ABS, value);
                    return;
                }
            }
            // Direct assignment fallback.
            owner._vYBAVA_ABS = value;
        }
        
        /// <summary>
        /// Type owner for the _vYBAVA_AIRBAG.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800", Justification = "Generated code.")]
        public static string OpenAccessEnhancedGet_vYBAVA_AIRBAG(EntitySMLOUVY owner)
        {
            // Manager read of _vYBAVA_AIRBAG only for positive flags.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                StateManager ___sm = owner.OpenAccessEnhancedStateManager;
                if ((___sm != null))
                {
                    // Offset 206 plus the inherited count.
                    int ___fieldIndex = 206 + OpenAccessEnhancedInheritedFieldCount;
                    if ((!___sm.IsLoaded(owner,___fieldIndex)))
                    {
                        // This field is a string, so GetStringField is used even though the nearby
                        // _vYBAVA fields are nullable bools.
                        return ___sm.GetStringField(owner, ___fieldIndex, owner._vYBAVA_AIRBAG);
                    }
                }
            }
            return owner._vYBAVA_AIRBAG;
        }
         
        /// <summary>
        /// Type owner for the _vYBAVA_AIRBAG.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800", Justification = "Generated code.")]
        public static void OpenAccessEnhancedSet_vYBAVA_AIRBAG(EntitySMLOUVY owner, string value)
        {
             
            // Non-zero flags route the write.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                StateManager ___sm = owner.OpenAccessEnhancedStateManager;
                if ((___sm != null))
                {
                    // Slot 206 with the old and new strings through SetStringField.
                    ___sm.SetStringField(owner, 206 + OpenAccessEnhancedInheritedFieldCount, owner._vYBAVA_AIRBAG, value);
                    return;
                }
            }
            // Direct write when the manager path is not taken.
            owner._vYBAVA_AIRBAG = value;
        }
        
        /// <summary>
        /// Type owner for the _vYBAVA_ALARM.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800", Justification = "Generated code.")]
        public static Nullable<bool> OpenAccessEnhancedGet_vYBAVA_ALARM(EntitySMLOUVY owner)
        {
            // Positive flags gate the manager read of _vYBAVA_ALARM.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                StateManager ___sm = owner.OpenAccessEnhancedStateManager;
                if ((___sm != null))
                {
                    // Offset 207 plus the inherited count.
                    int ___fieldIndex = 207 + OpenAccessEnhancedInheritedFieldCount;
                    if ((!___sm.IsLoaded(owner,___fieldIndex)))
                    {
                        // Nullable-bool overload with the current value passed in.
                        return ___sm.GetNullableField<bool>(owner, ___fieldIndex, owner._vYBAVA_ALARM);
                    }
                }
            }
            return owner._vYBAVA_ALARM;
        }
         
        /// <summary>
        /// Type owner for the _vYBAVA_ALARM.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800", Justification = "Generated code.")]
        public static void OpenAccessEnhancedSet_vYBAVA_ALARM(EntitySMLOUVY owner, Nullable<bool> value)
        {
             
            // Any non-zero flag value sends the write to the manager.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                StateManager ___sm = owner.OpenAccessEnhancedStateManager;
                if ((___sm != null))
                {
                    // Slot 207, matching the getter.
                    ___sm.SetNullableField<bool>(owner, 207 + OpenAccessEnhancedInheritedFieldCount, owner._vYBAVA_ALARM, value);
                    return;
                }
            }
            // Direct assignment fallback.
            owner._vYBAVA_ALARM = value;
        }
        
        /// <summary>
        /// Type owner for the _vYBAVA_AUTOMAT.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800", Justification = "Generated code.")]
        public static Nullable<bool> OpenAccessEnhancedGet_vYBAVA_AUTOMAT(EntitySMLOUVY owner)
        {
            // Manager read of _vYBAVA_AUTOMAT only for positive flags.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                StateManager ___sm = owner.OpenAccessEnhancedStateManager;
                if ((___sm != null))
                {
                    // Offset 208 plus the inherited count; with 0 inherited fields this is slot
                    // 208.
                    int ___fieldIndex = 208 + OpenAccessEnhancedInheritedFieldCount;
                    if ((!___sm.IsLoaded(owner,___fieldIndex)))
                    {
                        // Nullable-bool overload for an unloaded field.
                        return ___sm.GetNullableField<bool>(owner, ___fieldIndex, owner._vYBAVA_AUTOMAT);
                    }
                }
            }
            return owner._vYBAVA_AUTOMAT;
        }
         
        /// <summary>
        /// Type owner for the _vYBAVA_AUTOMAT.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800", Justification = "Generated code.")]
        public static void OpenAccessEnhancedSet_vYBAVA_AUTOMAT(EntitySMLOUVY owner, Nullable<bool> value)
        {
             
            // Non-zero flags with a manager present hand the write over.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                StateManager ___sm = owner.OpenAccessEnhancedStateManager;
                if ((___sm != null))
                {
                    // Slot 208 with the old and new nullable bools.
                    ___sm.SetNullableField<bool>(owner, 208 + OpenAccessEnhancedInheritedFieldCount, owner._vYBAVA_AUTOMAT, value);
                    return;
                }
            }
            // Direct write otherwise.
            owner._vYBAVA_AUTOMAT = value;
        }
        
        /// <summary>
        /// Type owner for the _vYBAVA_CD_MENIC.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1800", Justification = "Generated code.")]
        public static string OpenAccessEnhancedGet_vYBAVA_CD_MENIC(EntitySMLOUVY owner)
        {
            // Positive flags gate the manager read of _vYBAVA_CD_MENIC.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                StateManager ___sm = owner.OpenAccessEnhancedStateManager;
                if ((___sm != null))
                {
                    // Offset 209, the highest slot in this class, plus the inherited count.
                    int ___fieldIndex = 209 + OpenAccessEnhancedInheritedFieldCount;
                    if ((!___sm.IsLoaded(owner,___fieldIndex)))
                    {
                        // A string field, so the string overload is used with the current backing
                        // value.
                        return ___sm.GetStringField(owner, ___fieldIndex, owner._vYBAVA_CD_MENIC);
                    }
                }
            }
            // Direct read for entities without flags or a manager, or when the field is already
            // loaded.
            return owner._vYBAVA_CD_MENIC;
        }
    
 
    #endregion
    }
}
