/*
 * Each mapped column of EntitySMLOUVY gets a pair of static accessors that route reads and writes
 * through the instance's Telerik OpenAccess StateManager when one is attached and the instance's
 * flags call for it, and otherwise touch the private backing field directly. Each column is
 * identified to the state manager by a fixed number (261 to 265 here) plus
 * OpenAccessEnhancedInheritedFieldCount, so getter and setter for one column must use the same
 * number. Reads defer to the state manager only for fields it reports as not loaded, passing the
 * current backing value along. Writes with a state manager hand both the old and the new value to
 * it and leave the backing field alone. OpenAccessEnhancedReplaceStateManager swaps the manager
 * these accessors consult.
 */
using System;


using Telerik.OpenAccess;

namespace JaldaLia.Entities
{
    public partial class EntitySMLOUVY : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Reads the string column numbered 261; owner must not be null, since its members are read
        /// without a check.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_zPUSOB_PLATBY(EntitySMLOUVY owner)
        {
            // Only a positive flags value enables the state manager path; zero or a negative value
            // falls through to the plain field read at the end.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                {
                    // The column number is shifted by the count of fields declared higher in the
                    // hierarchy, e.g. with an inherited count of 3 this column is addressed as
                    // 264.
                    int fieldNo = 261 + OpenAccessEnhancedInheritedFieldCount;
                    // A field the state manager reports as loaded is read straight from the
                    // backing field below, skipping the manager call.
                    if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldNo))
                    {
                        // The manager receives the current backing value and its return is used as
                        // the result; whether it also writes the backing field is up to the
                        // manager.
                        return stateManager.GetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldNo, owner._zPUSOB_PLATBY);
                    }
                }
            }
            // Reached with no state manager, non-positive flags, or an already loaded field.
            return owner._zPUSOB_PLATBY;
        }

        /// <summary>
        /// Writes the string column numbered 261, using the same number as the matching getter.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_zPUSOB_PLATBY(EntitySMLOUVY owner, string value)
        {
            // Unlike the getters, any non-zero flags value, including a negative one, sends the
            // write to the state manager.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                {
                    // Old and new values are both passed so the manager can compare them; the
                    // early return means the backing field is not assigned here on this path.
                    stateManager.SetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 261 + OpenAccessEnhancedInheritedFieldCount, owner._zPUSOB_PLATBY, value);
                    return;
                }
            }
            // With no state manager or zero flags the value is stored directly, with no change
            // tracking by the manager.
            owner._zPUSOB_PLATBY = value;
        }

        /// <summary>
        /// Same read pattern as the string getter, but for a nullable long at column 262, fetched
        /// through GetNullableField&lt;long&gt;.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<long> OpenAccessEnhancedGet_zP_POJISTNA_CASTKA(EntitySMLOUVY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                {
                    int fieldNo = 262 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldNo))
                    {
                        return stateManager.GetNullableField<long>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldNo, owner._zP_POJISTNA_CASTKA);
                    }
                }
            }
            return owner._zP_POJISTNA_CASTKA;
        }

        /// <summary>
        /// Column 262 setter; a null value is passed to the manager or stored as is, like any other
        /// value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_zP_POJISTNA_CASTKA(EntitySMLOUVY owner, System.Nullable<long> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                {
                    stateManager.SetNullableField<long>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 262 + OpenAccessEnhancedInheritedFieldCount, owner._zP_POJISTNA_CASTKA, value);
                    return;
                }
            }
            owner._zP_POJISTNA_CASTKA = value;
        }

        /// <summary>
        /// Nullable long column 263, following the same loaded check and fallback as the other
        /// getters.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<long> OpenAccessEnhancedGet_zP_ROCNI_CASTKA(EntitySMLOUVY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                {
                    int fieldNo = 263 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldNo))
                    {
                        return stateManager.GetNullableField<long>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldNo, owner._zP_ROCNI_CASTKA);
                    }
                }
            }
            return owner._zP_ROCNI_CASTKA;
        }

        /// <summary>
        /// Column 263 setter; the number must match the getter's 263 or reads and writes would
        /// address different fields in the manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_zP_ROCNI_CASTKA(EntitySMLOUVY owner, System.Nullable<long> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                {
                    stateManager.SetNullableField<long>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 263 + OpenAccessEnhancedInheritedFieldCount, owner._zP_ROCNI_CASTKA, value);
                    return;
                }
            }
            owner._zP_ROCNI_CASTKA = value;
        }

        /// <summary>
        /// Nullable long column 264; same path as the other nullable getters.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<long> OpenAccessEnhancedGet_zP_SPLATKA(EntitySMLOUVY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                {
                    int fieldNo = 264 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldNo))
                    {
                        return stateManager.GetNullableField<long>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldNo, owner._zP_SPLATKA);
                    }
                }
            }
            return owner._zP_SPLATKA;
        }

        /// <summary>
        /// Column 264 setter with the same non-zero flags rule as the others.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_zP_SPLATKA(EntitySMLOUVY owner, System.Nullable<long> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                {
                    stateManager.SetNullableField<long>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 264 + OpenAccessEnhancedInheritedFieldCount, owner._zP_SPLATKA, value);
                    return;
                }
            }
            owner._zP_SPLATKA = value;
        }

        /// <summary>
        /// String column 265, read through GetStringField when not yet loaded.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_zP_SPOLUUCAST(EntitySMLOUVY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                {
                    int fieldNo = 265 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldNo))
                    {
                        return stateManager.GetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, fieldNo, owner._zP_SPOLUUCAST);
                    }
                }
            }
            return owner._zP_SPOLUUCAST;
        }

        /// <summary>
        /// Column 265 setter; with a manager present the backing field keeps its old value until
        /// the manager acts.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_zP_SPOLUUCAST(EntitySMLOUVY owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((object)stateManager != null)
                {
                    stateManager.SetStringField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, 265 + OpenAccessEnhancedInheritedFieldCount, owner._zP_SPOLUUCAST, value);
                    return;
                }
            }
            owner._zP_SPOLUUCAST = value;
        }

        /// <summary>
        /// Sets which state manager every accessor in this class consults from now on; virtual so a
        /// subclass can extend the swap.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // When a manager is already attached, the current one decides the result, which may
            // differ from the argument.
            if ((object)OpenAccessEnhancedStateManager != null)
            {
                // ReplacingStateManager is given this instance and the proposed manager, and its
                // return becomes the new OpenAccessEnhancedStateManager.
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, stateManager);
            }
            else
            {
                // With no manager yet attached, the argument is taken as is, including null.
                OpenAccessEnhancedStateManager = stateManager;
            }
        }
    }
}
