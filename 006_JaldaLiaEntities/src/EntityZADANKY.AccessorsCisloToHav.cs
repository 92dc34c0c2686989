/*
 * Gives static read and write access to seventeen persisted fields of EntityZADANKY. Each field
 * has a fixed slot from 0 to 16, added to OpenAccessEnhancedInheritedFieldCount. A getter returns
 * the private backing field directly unless three things hold: OpenAccessEnhancedFlags is
 * positive, an OpenAccessEnhancedStateManager is attached, and that manager reports the slot as
 * not loaded. In that case the manager's typed Get call supplies the value. A setter passes the
 * old and new values to the manager's typed Set call when the flags are nonzero and a manager
 * exists, and writes the backing field itself only otherwise. String fields use GetStringField and
 * SetStringField, while the nullable DateTime and bool fields use the generic GetNullableField and
 * SetNullableField.
 */
namespace JaldaLia.Entities
{
    #region Using directives

    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Query;
    using Telerik.OpenAccess.FetchOptimization;
    using Telerik.OpenAccess.SPI;

    #endregion
    
    
    #region EntityZADANKY
    
    public partial class EntityZADANKY : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        
        #region OpenAccess

        /// <summary>
        /// Reads _cISLO_SMLOUVY, which has slot 0. EditorBrowsable(Never) hides these members from
        /// IntelliSense, though callers can still invoke them by name.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_cISLO_SMLOUVY(EntityZADANKY owner)
        {
            // Flags of zero or below skip the state manager entirely, and the read falls through
            // to the raw field return at the end.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                // If no manager is attached, the read also falls through to the backing field,
                // even when the flags are positive.
                if (localStateManager != null)
                {
                    // The slot is offset by the inherited count so that this class's slots follow
                    // any inherited ones. For example, an inherited count of 5 makes this absolute
                    // index 5.
                    int absoluteFieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
                    // Only an unloaded slot is sent to the manager. Once IsLoaded reports true,
                    // the value comes from the backing field below, with no Get call.
                    if (!localStateManager.IsLoaded(owner, absoluteFieldIndex))
                    {
                        // The current backing value is passed along with the index, and whatever
                        // the manager returns becomes the result.
                        return localStateManager.GetStringField(owner, absoluteFieldIndex, owner._cISLO_SMLOUVY);
                    }
                }
            }
            // This line is reached in three cases: the flags are not positive, no manager is
            // attached, or the slot is already loaded.
            return owner._cISLO_SMLOUVY;
        }
        
        /// <summary>
        /// Writes slot 0. The test here is nonzero rather than positive, so negative flags send
        /// writes through the manager, while the matching getter reads the field directly for them.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_cISLO_SMLOUVY(EntityZADANKY owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // Both the current backing value and the new value go to the manager, and the
                    // method returns at once. This branch therefore never assigns _cISLO_SMLOUVY
                    // itself.
                    localStateManager.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._cISLO_SMLOUVY, value);
                    return;
                }
            }
            // The value is assigned directly when the flags are zero or no manager exists. A null
            // string is stored unchanged.
            owner._cISLO_SMLOUVY = value;
            return;
        }

        /// <summary>
        /// Reads the nullable DateTime at offset 1, one slot after _cISLO_SMLOUVY. With an
        /// inherited count of 0 the index is 1; with a count of 4 it is 5.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_dATUM_ZADOSTI(EntityZADANKY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    int absoluteFieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!localStateManager.IsLoaded(owner, absoluteFieldIndex))
                    {
                        // GetNullableField<DateTime> is the typed counterpart of GetStringField.
                        // Its third argument is the current _dATUM_ZADOSTI, which may have no
                        // value.
                        return localStateManager.GetNullableField<System.DateTime>(owner, absoluteFieldIndex, owner._dATUM_ZADOSTI);
                    }
                }
            }
            // Returns the stored nullable directly, so a DateTime that was never set comes back as
            // null rather than a default date.
            return owner._dATUM_ZADOSTI;
        }
        
        /// <summary>
        /// The setter uses the same nonzero test as the string setters. A null value is a valid
        /// input and is passed on or stored unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dATUM_ZADOSTI(EntityZADANKY owner, System.Nullable<System.DateTime> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // Offset 1 must match the getter's offset; otherwise reads and writes would
                    // address different slots in the manager.
                    localStateManager.SetNullableField<System.DateTime>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._dATUM_ZADOSTI, value);
                    return;
                }
            }
            // The backing field is assigned only when the manager path above was not taken.
            owner._dATUM_ZADOSTI = value;
            return;
        }

        /// <summary>
        /// Reads the nullable bool at offset 2, so null, true and false are three distinct results.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<bool> OpenAccessEnhancedGet_hAV_NAHRADA_SMLOUVY(EntityZADANKY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // For example, an inherited count of 3 gives absolute index 5.
                    int absoluteFieldIndex = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!localStateManager.IsLoaded(owner, absoluteFieldIndex))
                    {
                        // GetNullableField<bool> receives the current backing value, which may be
                        // null.
                        return localStateManager.GetNullableField<bool>(owner, absoluteFieldIndex, owner._hAV_NAHRADA_SMLOUVY);
                    }
                }
            }
            // Reached for non-positive flags, a missing manager, or an already loaded slot.
            return owner._hAV_NAHRADA_SMLOUVY;
        }
        
        /// <summary>
        /// Writes offset 2, passing both the old and the new nullable bool to the manager when one
        /// is attached and the flags are nonzero.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hAV_NAHRADA_SMLOUVY(EntityZADANKY owner, System.Nullable<bool> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // The method returns right after the manager call, so _hAV_NAHRADA_SMLOUVY is
                    // not touched here.
                    localStateManager.SetNullableField<bool>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._hAV_NAHRADA_SMLOUVY, value);
                    return;
                }
            }
            // With flags of 0 the value is stored directly, even if a manager exists.
            owner._hAV_NAHRADA_SMLOUVY = value;
            return;
        }

        /// <summary>
        /// Reads the string at offset 3, using the string-typed manager call rather than the
        /// nullable one.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hAV_NAHRADA_SMLOUVY_DATUM(EntityZADANKY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // With an inherited count of 0 this is 3, and with 2 it is 5. The same sum is
                    // rebuilt inline in the setter.
                    int absoluteFieldIndex = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!localStateManager.IsLoaded(owner, absoluteFieldIndex))
                    {
                        // The manager is asked only when the slot is reported unloaded.
                        return localStateManager.GetStringField(owner, absoluteFieldIndex, owner._hAV_NAHRADA_SMLOUVY_DATUM);
                    }
                }
            }
            // Falls back to the backing string, which may be null.
            return owner._hAV_NAHRADA_SMLOUVY_DATUM;
        }
        
        /// <summary>
        /// Writes the string at offset 3. Its guard is looser than the getter's, being != 0 rather
        /// than &gt; 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hAV_NAHRADA_SMLOUVY_DATUM(EntityZADANKY owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // Passes the previous string and the new one. This branch does not assign the
                    // backing field.
                    localStateManager.SetStringField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._hAV_NAHRADA_SMLOUVY_DATUM, value);
                    return;
                }
            }
            // Reached when the flags are zero or the manager is null.
            owner._hAV_NAHRADA_SMLOUVY_DATUM = value;
            return;
        }

        /// <summary>
        /// Reads the string at offset 4, immediately after the offset-3 string field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hAV_NAHRADA_SMLOUVY_TEXT(EntityZADANKY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // For example, an inherited count of 1 gives absolute index 5.
                    int absoluteFieldIndex = 4 + OpenAccessEnhancedInheritedFieldCount;
                    if (!localStateManager.IsLoaded(owner, absoluteFieldIndex))
                    {
                        // The loaded check comes first, so an already loaded slot never reaches
                        // GetStringField.
                        return localStateManager.GetStringField(owner, absoluteFieldIndex, owner._hAV_NAHRADA_SMLOUVY_TEXT);
                    }
                }
            }
            // Returns the raw field in every case that bypasses the manager.
            return owner._hAV_NAHRADA_SMLOUVY_TEXT;
        }
        
        /// <summary>
        /// Writes the string at offset 4 and has the same two exits as the other setters: the
        /// manager call, or direct assignment.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hAV_NAHRADA_SMLOUVY_TEXT(EntityZADANKY owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // The offset 4 here and in the getter must agree for this field.
                    localStateManager.SetStringField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._hAV_NAHRADA_SMLOUVY_TEXT, value);
                    return;
                }
            }
            // Plain field write used outside manager control.
            owner._hAV_NAHRADA_SMLOUVY_TEXT = value;
            return;
        }

        /// <summary>
        /// Reads the nullable bool at offset 5. The ordering of these slots follows the order of
        /// the methods, 0 through 16, with no gaps.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<bool> OpenAccessEnhancedGet_hAV_VYPOVED_2_MESICE(EntityZADANKY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // For example, an inherited count of 0 gives index 5.
                    int absoluteFieldIndex = 5 + OpenAccessEnhancedInheritedFieldCount;
                    if (!localStateManager.IsLoaded(owner, absoluteFieldIndex))
                    {
                        // The result comes from the manager only for an unloaded slot under
                        // positive flags.
                        return localStateManager.GetNullableField<bool>(owner, absoluteFieldIndex, owner._hAV_VYPOVED_2_MESICE);
                    }
                }
            }
            // Returns the nullable bool as stored, so null survives unchanged.
            return owner._hAV_VYPOVED_2_MESICE;
        }
        
        /// <summary>
        /// Writes offset 5. Negative flags still take the manager path here, unlike in the getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hAV_VYPOVED_2_MESICE(EntityZADANKY owner, System.Nullable<bool> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // The old value is read from the backing field before the call and handed over
                    // alongside the new one.
                    localStateManager.SetNullableField<bool>(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._hAV_VYPOVED_2_MESICE, value);
                    return;
                }
            }
            // Direct store when no manager path applies.
            owner._hAV_VYPOVED_2_MESICE = value;
            return;
        }

        /// <summary>
        /// Reads the string at offset 6.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hAV_VYPOVED_2_MESICE_DATUM(EntityZADANKY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // For example, an inherited count of 2 gives absolute index 8.
                    int absoluteFieldIndex = 6 + OpenAccessEnhancedInheritedFieldCount;
                    if (!localStateManager.IsLoaded(owner, absoluteFieldIndex))
                    {
                        // Uses the string accessor because this field is a string, even though it
                        // sits between bool fields.
                        return localStateManager.GetStringField(owner, absoluteFieldIndex, owner._hAV_VYPOVED_2_MESICE_DATUM);
                    }
                }
            }
            // Returns the backing string when the manager is not consulted.
            return owner._hAV_VYPOVED_2_MESICE_DATUM;
        }
        
        /// <summary>
        /// Writes the string at offset 6, first checking for nonzero flags and then for a non-null
        /// manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hAV_VYPOVED_2_MESICE_DATUM(EntityZADANKY owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // Returns after this call, so the field assignment below is skipped whenever a
                    // manager is present.
                    localStateManager.SetStringField(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._hAV_VYPOVED_2_MESICE_DATUM, value);
                    return;
                }
            }
            // Reached only when the flags are 0 or no manager exists.
            owner._hAV_VYPOVED_2_MESICE_DATUM = value;
            return;
        }

        /// <summary>
        /// Reads the string at offset 7, the last of the three fields sharing the
        /// hAV_VYPOVED_2_MESICE prefix.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hAV_VYPOVED_2_MESICE_TEXT(EntityZADANKY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // For example, an inherited count of 1 gives absolute index 8.
                    int absoluteFieldIndex = 7 + OpenAccessEnhancedInheritedFieldCount;
                    if (!localStateManager.IsLoaded(owner, absoluteFieldIndex))
                    {
                        // Any state manager call happens only for an unloaded slot.
                        return localStateManager.GetStringField(owner, absoluteFieldIndex, owner._hAV_VYPOVED_2_MESICE_TEXT);
                    }
                }
            }
            // Direct field return in all other cases.
            return owner._hAV_VYPOVED_2_MESICE_TEXT;
        }
        
        /// <summary>
        /// Writes offset 7, using the same two-branch pattern as every setter here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hAV_VYPOVED_2_MESICE_TEXT(EntityZADANKY owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // Hands over the previous and the new string for slot 7.
                    localStateManager.SetStringField(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._hAV_VYPOVED_2_MESICE_TEXT, value);
                    return;
                }
            }
            // Stores the value directly when the manager branch is not taken.
            owner._hAV_VYPOVED_2_MESICE_TEXT = value;
            return;
        }

        /// <summary>
        /// Reads the nullable bool at offset 8, which opens the hAV_VYPOVED_3_MESICE group.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<bool> OpenAccessEnhancedGet_hAV_VYPOVED_3_MESICE(EntityZADANKY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // For example, an inherited count of 0 gives 8, and a count of 2 gives 10.
                    int absoluteFieldIndex = 8 + OpenAccessEnhancedInheritedFieldCount;
                    if (!localStateManager.IsLoaded(owner, absoluteFieldIndex))
                    {
                        // Typed nullable read from the manager for an unloaded slot.
                        return localStateManager.GetNullableField<bool>(owner, absoluteFieldIndex, owner._hAV_VYPOVED_3_MESICE);
                    }
                }
            }
            // Returns the backing nullable bool otherwise.
            return owner._hAV_VYPOVED_3_MESICE;
        }
        
        /// <summary>
        /// Writes offset 8, calling the manager whenever the flags are nonzero and a manager
        /// exists.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hAV_VYPOVED_3_MESICE(EntityZADANKY owner, System.Nullable<bool> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // Offset 8 matches the getter. The method exits without assigning the field.
                    localStateManager.SetNullableField<bool>(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._hAV_VYPOVED_3_MESICE, value);
                    return;
                }
            }
            // Direct assignment path.
            owner._hAV_VYPOVED_3_MESICE = value;
            return;
        }

        /// <summary>
        /// Reads the string at offset 9.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hAV_VYPOVED_3_MESICE_DATUM(EntityZADANKY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // For example, an inherited count of 1 gives index 10.
                    int absoluteFieldIndex = 9 + OpenAccessEnhancedInheritedFieldCount;
                    if (!localStateManager.IsLoaded(owner, absoluteFieldIndex))
                    {
                        // Consulted only for an unloaded slot under positive flags.
                        return localStateManager.GetStringField(owner, absoluteFieldIndex, owner._hAV_VYPOVED_3_MESICE_DATUM);
                    }
                }
            }
            // Falls back to the stored string.
            return owner._hAV_VYPOVED_3_MESICE_DATUM;
        }
        
        /// <summary>
        /// Writes the string at offset 9.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hAV_VYPOVED_3_MESICE_DATUM(EntityZADANKY owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // Passes both values for slot 9 and then returns.
                    localStateManager.SetStringField(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._hAV_VYPOVED_3_MESICE_DATUM, value);
                    return;
                }
            }
            // Reached only without manager involvement.
            owner._hAV_VYPOVED_3_MESICE_DATUM = value;
            return;
        }

        /// <summary>
        /// Reads the string at offset 10.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hAV_VYPOVED_3_MESICE_TEXT(EntityZADANKY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // For example, an inherited count of 3 gives absolute index 13.
                    int absoluteFieldIndex = 10 + OpenAccessEnhancedInheritedFieldCount;
                    if (!localStateManager.IsLoaded(owner, absoluteFieldIndex))
                    {
                        // The manager supplies the value for an unloaded slot.
                        return localStateManager.GetStringField(owner, absoluteFieldIndex, owner._hAV_VYPOVED_3_MESICE_TEXT);
                    }
                }
            }
            // Otherwise the backing string is returned unchanged.
            return owner._hAV_VYPOVED_3_MESICE_TEXT;
        }
        
        /// <summary>
        /// Writes the string at offset 10.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hAV_VYPOVED_3_MESICE_TEXT(EntityZADANKY owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // The manager call is the only write in this branch.
                    localStateManager.SetStringField(owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner._hAV_VYPOVED_3_MESICE_TEXT, value);
                    return;
                }
            }
            // Direct store when the flags are zero or the manager is null.
            owner._hAV_VYPOVED_3_MESICE_TEXT = value;
            return;
        }

        /// <summary>
        /// Reads the nullable bool at offset 11.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<bool> OpenAccessEnhancedGet_hAV_VYPOVED_KONEC(EntityZADANKY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // For example, an inherited count of 0 gives 11.
                    int absoluteFieldIndex = 11 + OpenAccessEnhancedInheritedFieldCount;
                    if (!localStateManager.IsLoaded(owner, absoluteFieldIndex))
                    {
                        // Typed nullable read through the manager.
                        return localStateManager.GetNullableField<bool>(owner, absoluteFieldIndex, owner._hAV_VYPOVED_KONEC);
                    }
                }
            }
            // Direct return of the stored nullable bool.
            return owner._hAV_VYPOVED_KONEC;
        }
        
        /// <summary>
        /// Writes the nullable bool at offset 11.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hAV_VYPOVED_KONEC(EntityZADANKY owner, System.Nullable<bool> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // Hands over the current and new values for slot 11, then returns.
                    localStateManager.SetNullableField<bool>(owner, 11 + OpenAccessEnhancedInheritedFieldCount, owner._hAV_VYPOVED_KONEC, value);
                    return;
                }
            }
            // Plain assignment when no manager path applies.
            owner._hAV_VYPOVED_KONEC = value;
            return;
        }

        /// <summary>
        /// Reads the string at offset 12. This group has no offset for a TEXT field, so the next
        /// field starts at 13.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hAV_VYPOVED_KONEC_DATUM(EntityZADANKY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // For example, an inherited count of 1 gives absolute index 13.
                    int absoluteFieldIndex = 12 + OpenAccessEnhancedInheritedFieldCount;
                    if (!localStateManager.IsLoaded(owner, absoluteFieldIndex))
                    {
                        // Read through the manager only when the slot is unloaded.
                        return localStateManager.GetStringField(owner, absoluteFieldIndex, owner._hAV_VYPOVED_KONEC_DATUM);
                    }
                }
            }
            // Otherwise the raw backing string is returned.
            return owner._hAV_VYPOVED_KONEC_DATUM;
        }
        
        /// <summary>
        /// Writes the string at offset 12.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hAV_VYPOVED_KONEC_DATUM(EntityZADANKY owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // Offset 12 must stay equal to the getter's offset.
                    localStateManager.SetStringField(owner, 12 + OpenAccessEnhancedInheritedFieldCount, owner._hAV_VYPOVED_KONEC_DATUM, value);
                    return;
                }
            }
            // Direct store outside manager control.
            owner._hAV_VYPOVED_KONEC_DATUM = value;
            return;
        }

        /// <summary>
        /// Reads the nullable bool at offset 13.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<bool> OpenAccessEnhancedGet_hAV_VZAJEMNA_DOHODA(EntityZADANKY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // For example, an inherited count of 2 gives absolute index 15.
                    int absoluteFieldIndex = 13 + OpenAccessEnhancedInheritedFieldCount;
                    if (!localStateManager.IsLoaded(owner, absoluteFieldIndex))
                    {
                        // Nullable bool read through the manager when the slot is unloaded.
                        return localStateManager.GetNullableField<bool>(owner, absoluteFieldIndex, owner._hAV_VZAJEMNA_DOHODA);
                    }
                }
            }
            // Direct return of the backing nullable bool.
            return owner._hAV_VZAJEMNA_DOHODA;
        }
        
        /// <summary>
        /// Writes the nullable bool at offset 13.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hAV_VZAJEMNA_DOHODA(EntityZADANKY owner, System.Nullable<bool> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // Both the old and new values are passed for slot 13, and the field is not
                    // assigned here.
                    localStateManager.SetNullableField<bool>(owner, 13 + OpenAccessEnhancedInheritedFieldCount, owner._hAV_VZAJEMNA_DOHODA, value);
                    return;
                }
            }
            // Direct assignment path.
            owner._hAV_VZAJEMNA_DOHODA = value;
            return;
        }

        /// <summary>
        /// Reads the string at offset 14.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hAV_VZAJEMNA_DOHODA_DATUM(EntityZADANKY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // For example, an inherited count of 0 gives 14.
                    int absoluteFieldIndex = 14 + OpenAccessEnhancedInheritedFieldCount;
                    if (!localStateManager.IsLoaded(owner, absoluteFieldIndex))
                    {
                        // String read through the manager for an unloaded slot.
                        return localStateManager.GetStringField(owner, absoluteFieldIndex, owner._hAV_VZAJEMNA_DOHODA_DATUM);
                    }
                }
            }
            // Returns the stored string otherwise.
            return owner._hAV_VZAJEMNA_DOHODA_DATUM;
        }
        
        /// <summary>
        /// Writes the string at offset 14.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hAV_VZAJEMNA_DOHODA_DATUM(EntityZADANKY owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // Manager-handled write for slot 14, followed by an immediate return.
                    localStateManager.SetStringField(owner, 14 + OpenAccessEnhancedInheritedFieldCount, owner._hAV_VZAJEMNA_DOHODA_DATUM, value);
                    return;
                }
            }
            // Used when the flags are zero or the manager is null.
            owner._hAV_VZAJEMNA_DOHODA_DATUM = value;
            return;
        }

        /// <summary>
        /// Reads the string at offset 15.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_hAV_VZAJEMNA_DOHODA_TEXT(EntityZADANKY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // For example, an inherited count of 1 gives absolute index 16.
                    int absoluteFieldIndex = 15 + OpenAccessEnhancedInheritedFieldCount;
                    if (!localStateManager.IsLoaded(owner, absoluteFieldIndex))
                    {
                        // The manager is consulted only for an unloaded slot.
                        return localStateManager.GetStringField(owner, absoluteFieldIndex, owner._hAV_VZAJEMNA_DOHODA_TEXT);
                    }
                }
            }
            // Falls back to the backing string.
            return owner._hAV_VZAJEMNA_DOHODA_TEXT;
        }
        
        /// <summary>
        /// Writes the string at offset 15.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hAV_VZAJEMNA_DOHODA_TEXT(EntityZADANKY owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // Passes the previous and new strings for slot 15.
                    localStateManager.SetStringField(owner, 15 + OpenAccessEnhancedInheritedFieldCount, owner._hAV_VZAJEMNA_DOHODA_TEXT, value);
                    return;
                }
            }
            // Direct store path.
            owner._hAV_VZAJEMNA_DOHODA_TEXT = value;
            return;
        }

        /// <summary>
        /// Reads the nullable bool at offset 16, the highest offset here. The class's own slots
        /// therefore run from the inherited count up to that count plus 16.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<bool> OpenAccessEnhancedGet_hAV_ZANIK_RIZIKA(EntityZADANKY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // For example, an inherited count of 0 gives 16, and a count of 4 gives 20.
                    int absoluteFieldIndex = 16 + OpenAccessEnhancedInheritedFieldCount;
                    if (!localStateManager.IsLoaded(owner, absoluteFieldIndex))
                    {
                        // Typed nullable read through the manager when the slot is unloaded.
                        return localStateManager.GetNullableField<bool>(owner, absoluteFieldIndex, owner._hAV_ZANIK_RIZIKA);
                    }
                }
            }
            // Returns the stored nullable bool in every other case.
            return owner._hAV_ZANIK_RIZIKA;
        }
        
        /// <summary>
        /// Writes the nullable bool at offset 16, the last of the seventeen setters.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hAV_ZANIK_RIZIKA(EntityZADANKY owner, System.Nullable<bool> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = owner.OpenAccessEnhancedStateManager;
                if (localStateManager != null)
                {
                    // Hands over both values for slot 16 and returns without assigning the field.
                    localStateManager.SetNullableField<bool>(owner, 16 + OpenAccessEnhancedInheritedFieldCount, owner._hAV_ZANIK_RIZIKA, value);
                    return;
                }
            }
            // Direct assignment when the manager branch was not taken.
            owner._hAV_ZANIK_RIZIKA = value;
            return;
        }
        #endregion
    }
    #endregion
}
