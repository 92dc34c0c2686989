/*
 * Reads and writes a run of nullable-bool and string fields on EntityZADANKY, going through the
 * Telerik OpenAccess state manager while the entity is managed and through the plain backing
 * fields otherwise. Each static accessor takes the owning entity, checks OpenAccessEnhancedFlags
 * and OpenAccessEnhancedStateManager, and addresses its field by a fixed offset added to
 * OpenAccessEnhancedInheritedFieldCount. The offsets here run from 34 to 51 and must stay in step
 * with the class's persistent field numbering. Getters ask the state manager only for fields it
 * does not report as loaded. Setters pass the old and new value to the state manager and skip the
 * direct assignment. Every getter and setter pair shown for one field uses the same offset.
 */
namespace JaldaLia.Entities
{
    #region Using Directives
    using System;
    using System.ComponentModel;

    using global::Telerik.OpenAccess;
    using global::Telerik.OpenAccess.Exceptions;
    using global::Telerik.OpenAccess.FetchOptimization;
    using global::Telerik.OpenAccess.SPI;
    #endregion
    
    
	public partial class EntityZADANKY : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		#region Property Change Methods
        /// <summary>
        /// Static setter for the nullable bool at offset 34. EditorBrowsableState.Never hides it
        /// from editor completion lists, but it stays public and callable.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pOV_ODCIZENI_VOZIDLA(EntityZADANKY owner, System.Nullable<bool> value)
        {
            // A flag value of zero sends the write straight to the backing field. Any nonzero
            // value, negative included, first tries the state manager.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                // The manager is read once into a local, so the null check and the call below use
                // the same reference.
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The manager gets the owner, the absolute field index, the current backing
                    // value and the new value in one call. With an inherited count of 0 the index
                    // is 34; with an inherited count of 5 it is 39.
                    stateManager.SetNullableField<bool>(owner, 34 + JaldaLia.Entities.EntityZADANKY.OpenAccessEnhancedInheritedFieldCount, owner._pOV_ODCIZENI_VOZIDLA, value);
                    // The method returns early, so the backing field is not also assigned here.
                    // The write is left entirely to the state manager.
                    return;
                }
            }
            // This line is reached when the flags are zero or no manager is attached, and then the
            // value is stored directly.
            owner._pOV_ODCIZENI_VOZIDLA = value;
            return;
        }
		
        /// <summary>
        /// Static getter for the string at offset 35, which directly follows the nullable bool at
        /// 34.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_pOV_ODCIZENI_VOZIDLA_DATUM(EntityZADANKY owner)
        {
            // Getters use a strict greater-than test. A negative flag value therefore reads the
            // backing field directly here, while the matching setter, which tests for nonzero,
            // still routes through the manager.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                // If the flags are set but no manager is attached, the getter falls through to the
                // direct field read instead of failing.
                if (stateManager != null)
                {
                    // The index is computed once and reused for both the load check and the fetch.
                    // For example, with an inherited count of 3 the index is 35 + 3 = 38.
                    int index = 35 + JaldaLia.Entities.EntityZADANKY.OpenAccessEnhancedInheritedFieldCount;
                    // Only a field the manager reports as not loaded goes through GetStringField,
                    // which also receives the current backing value. A loaded field falls through
                    // to the return below.
                    if (!stateManager.IsLoaded(owner, index))
                        return stateManager.GetStringField(owner, index, owner._pOV_ODCIZENI_VOZIDLA_DATUM);
                }
            }
            // Shared exit for three cases: an unmanaged entity, a missing manager, and a field
            // already reported as loaded.
            return owner._pOV_ODCIZENI_VOZIDLA_DATUM;
        }
		
        /// <summary>
        /// Static setter for the string at offset 35, the counterpart of the getter above. Both
        /// must keep the same offset, or reads and writes would address different fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pOV_ODCIZENI_VOZIDLA_DATUM(EntityZADANKY owner, string value)
        {
            // Same nonzero test as the other setters. A null string value is passed through
            // unchanged on both paths.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // SetStringField receives the old value from the backing field and the new
                    // value together, at the same absolute index the getter computes.
                    stateManager.SetStringField(owner, 35 + JaldaLia.Entities.EntityZADANKY.OpenAccessEnhancedInheritedFieldCount, owner._pOV_ODCIZENI_VOZIDLA_DATUM, value);
                    return;
                }
            }
            // This is the unmanaged path, so the value is assigned to the field with no tracking.
            owner._pOV_ODCIZENI_VOZIDLA_DATUM = value;
            return;
        }
		
        /// <summary>
        /// Static getter for the nullable bool at offset 36. The pattern matches the string
        /// getters, but it calls the generic GetNullableField.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<bool> OpenAccessEnhancedGet_pOV_VYPOVED_2_MESICE(EntityZADANKY owner)
        {
            // The load check only happens when the flags are positive. A zero or negative value
            // returns the backing field as it is.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Offset 36 comes after the string at 35. The accessors in this file step
                    // through consecutive offsets one field at a time.
                    int index = 36 + JaldaLia.Entities.EntityZADANKY.OpenAccessEnhancedInheritedFieldCount;
                    // For an unloaded field, the result of GetNullableField is returned directly,
                    // including a null result. The backing field is not read again afterwards.
                    if (!stateManager.IsLoaded(owner, index))
                        return stateManager.GetNullableField<bool>(owner, index, owner._pOV_VYPOVED_2_MESICE);
                            }
            }
            // When the field is already loaded or the entity is unmanaged, the stored nullable
            // value is returned, and that value may be null.
            return owner._pOV_VYPOVED_2_MESICE;
        }
		
        /// <summary>
        /// Static setter for the nullable bool at offset 36. A null value means the field is unset
        /// and is handled like any other value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pOV_VYPOVED_2_MESICE(EntityZADANKY owner, System.Nullable<bool> value)
        {
            // Zero flags go to the direct assignment. Any other value, including a negative one,
            // looks for a manager first.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The generic argument bool must match the field type System.Nullable<bool>.
                    // The offset 36 must match the getter above.
                    stateManager.SetNullableField<bool>(owner, 36 + JaldaLia.Entities.EntityZADANKY.OpenAccessEnhancedInheritedFieldCount, owner._pOV_VYPOVED_2_MESICE, value);
                    return;
                }
            }
            // Direct write, used when the entity is unmanaged or has no manager.
            owner._pOV_VYPOVED_2_MESICE = value;
            return;
        }
		
        /// <summary>
        /// Static getter for the string at offset 37. It pairs with the nullable bool at 36 in the
        /// same way that offset 35 pairs with 34.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_pOV_VYPOVED_2_MESICE_DATUM(EntityZADANKY owner)
        {
            // A positive flag value enables the managed read path. Otherwise the backing field is
            // returned as it is.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // With an inherited count of 0 the index is 37; with an inherited count of 10
                    // it is 47. The setter below adds the same count.
                    int index = 37 + JaldaLia.Entities.EntityZADANKY.OpenAccessEnhancedInheritedFieldCount;
                    // The manager is consulted only when the field is not yet loaded. After
                    // loading, reads go straight to the field.
                    if (!stateManager.IsLoaded(owner, index))
                        return stateManager.GetStringField(owner, index, owner._pOV_VYPOVED_2_MESICE_DATUM);
                }
            }
            // Covers the loaded, unmanaged and manager-less cases alike.
            return owner._pOV_VYPOVED_2_MESICE_DATUM;
        }
		
        /// <summary>
        /// Static setter for the string at offset 37.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pOV_VYPOVED_2_MESICE_DATUM(EntityZADANKY owner, string value)
        {
            // As in every setter here, a nonzero flag value is enough to try the manager.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The old value comes from the backing field itself. On the managed path, that
                    // is the field's state before this write.
                    stateManager.SetStringField(owner, 37 + JaldaLia.Entities.EntityZADANKY.OpenAccessEnhancedInheritedFieldCount, owner._pOV_VYPOVED_2_MESICE_DATUM, value);
                    return;
                }
            }
            // Unmanaged entities store the new string directly.
            owner._pOV_VYPOVED_2_MESICE_DATUM = value;
            return;
        }
		
        /// <summary>
        /// Static getter for the nullable bool at offset 38.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<bool> OpenAccessEnhancedGet_pOV_VYPOVED_3_MESICE(EntityZADANKY owner)
        {
            // The strict greater-than test means only positive flags reach the manager.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The index is 38 plus the inherited count. The setter below uses the same
                    // expression, which keeps both accessors on one field.
                    int index = 38 + JaldaLia.Entities.EntityZADANKY.OpenAccessEnhancedInheritedFieldCount;
                    // An unloaded field is fetched through GetNullableField, and the current
                    // backing value is passed along with the index.
                    if (!stateManager.IsLoaded(owner, index))
                        return stateManager.GetNullableField<bool>(owner, index, owner._pOV_VYPOVED_3_MESICE);
                            }
            }
            // Loaded or unmanaged values are returned straight from the field, and null is a valid
            // result.
            return owner._pOV_VYPOVED_3_MESICE;
        }
		
        /// <summary>
        /// Static setter for the nullable bool at offset 38.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pOV_VYPOVED_3_MESICE(EntityZADANKY owner, System.Nullable<bool> value)
        {
            // Zero flags skip the manager entirely.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The manager gets old and new values together, and the method returns without
                    // touching the field.
                    stateManager.SetNullableField<bool>(owner, 38 + JaldaLia.Entities.EntityZADANKY.OpenAccessEnhancedInheritedFieldCount, owner._pOV_VYPOVED_3_MESICE, value);
                    return;
                }
            }
            // Direct assignment for the unmanaged case.
            owner._pOV_VYPOVED_3_MESICE = value;
            return;
        }
		
        /// <summary>
        /// Static getter for the string at offset 39, the first of two string fields that follow
        /// the nullable bool at 38.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_pOV_VYPOVED_3_MESICE_DATUM(EntityZADANKY owner)
        {
            // Negative or zero flags fall through to the backing field.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // With an inherited count of 2 the index is 39 + 2 = 41. That is two positions
                    // past the same field's index when the inherited count is 0.
                    int index = 39 + JaldaLia.Entities.EntityZADANKY.OpenAccessEnhancedInheritedFieldCount;
                    // The string is fetched through the manager only when the field is reported as
                    // not loaded.
                    if (!stateManager.IsLoaded(owner, index))
                        return stateManager.GetStringField(owner, index, owner._pOV_VYPOVED_3_MESICE_DATUM);
                }
            }
            // Returns the backing string, which may be null.
            return owner._pOV_VYPOVED_3_MESICE_DATUM;
        }
		
        /// <summary>
        /// Static setter for the string at offset 39.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pOV_VYPOVED_3_MESICE_DATUM(EntityZADANKY owner, string value)
        {
            // The nonzero test routes any managed entity to the state manager.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Same offset as the getter above. Changing one of them without the other
                    // would split reads and writes across two fields.
                    stateManager.SetStringField(owner, 39 + JaldaLia.Entities.EntityZADANKY.OpenAccessEnhancedInheritedFieldCount, owner._pOV_VYPOVED_3_MESICE_DATUM, value);
                    return;
                }
            }
            // No manager is present, so the field is written here.
            owner._pOV_VYPOVED_3_MESICE_DATUM = value;
            return;
        }
		
        /// <summary>
        /// Static getter for the string at offset 40. It directly follows the string at 39, so two
        /// string offsets sit side by side here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_pOV_VYPOVED_3_MESICE_TEXT(EntityZADANKY owner)
        {
            // Positive flags only, as in every getter in this file.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Offset 40 plus the inherited count gives the absolute field number passed to
                    // both IsLoaded and GetStringField.
                    int index = 40 + JaldaLia.Entities.EntityZADANKY.OpenAccessEnhancedInheritedFieldCount;
                    // An unloaded string goes through the manager, and a loaded one falls through.
                    if (!stateManager.IsLoaded(owner, index))
                        return stateManager.GetStringField(owner, index, owner._pOV_VYPOVED_3_MESICE_TEXT);
                }
            }
            // Plain field read for loaded values and unmanaged entities.
            return owner._pOV_VYPOVED_3_MESICE_TEXT;
        }
		
        /// <summary>
        /// Static setter for the string at offset 40.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pOV_VYPOVED_3_MESICE_TEXT(EntityZADANKY owner, string value)
        {
            // Any nonzero flag value tries the manager first.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // SetStringField receives the index, the old backing value and the new value,
                    // then the method returns.
                    stateManager.SetStringField(owner, 40 + JaldaLia.Entities.EntityZADANKY.OpenAccessEnhancedInheritedFieldCount, owner._pOV_VYPOVED_3_MESICE_TEXT, value);
                    return;
                }
            }
            // Unmanaged write path.
            owner._pOV_VYPOVED_3_MESICE_TEXT = value;
            return;
        }
		
        /// <summary>
        /// Static getter for the nullable bool at offset 41.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<bool> OpenAccessEnhancedGet_pOV_VYPOVED_KONEC(EntityZADANKY owner)
        {
            // The getter enters the managed path only for positive flag values.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The index is 41 plus the inherited count, the same expression as in the
                    // setter that follows.
                    int index = 41 + JaldaLia.Entities.EntityZADANKY.OpenAccessEnhancedInheritedFieldCount;
                    // For an unloaded field, whatever GetNullableField returns, null included,
                    // becomes the result.
                    if (!stateManager.IsLoaded(owner, index))
                        return stateManager.GetNullableField<bool>(owner, index, owner._pOV_VYPOVED_KONEC);
                            }
            }
            // Returns the stored nullable bool directly.
            return owner._pOV_VYPOVED_KONEC;
        }
		
        /// <summary>
        /// Static setter for the nullable bool at offset 41.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pOV_VYPOVED_KONEC(EntityZADANKY owner, System.Nullable<bool> value)
        {
            // Zero flags bypass the manager.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The typed nullable call keeps the bool type consistent with the getter's
                    // GetNullableField.
                    stateManager.SetNullableField<bool>(owner, 41 + JaldaLia.Entities.EntityZADANKY.OpenAccessEnhancedInheritedFieldCount, owner._pOV_VYPOVED_KONEC, value);
                    return;
                }
            }
            // Direct store when unmanaged.
            owner._pOV_VYPOVED_KONEC = value;
            return;
        }
		
        /// <summary>
        /// Static getter for the string at offset 42.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_pOV_VYPOVED_KONEC_DATUM(EntityZADANKY owner)
        {
            // Non-positive flags read the field directly.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // With an inherited count of 0 the index is 42, and each extra inherited field
                    // moves it up by one.
                    int index = 42 + JaldaLia.Entities.EntityZADANKY.OpenAccessEnhancedInheritedFieldCount;
                    // The manager is used only for unloaded fields, and the current backing string
                    // is passed along.
                    if (!stateManager.IsLoaded(owner, index))
                        return stateManager.GetStringField(owner, index, owner._pOV_VYPOVED_KONEC_DATUM);
                }
            }
            // Fallback read of the backing string.
            return owner._pOV_VYPOVED_KONEC_DATUM;
        }
		
        /// <summary>
        /// Static setter for the string at offset 42.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pOV_VYPOVED_KONEC_DATUM(EntityZADANKY owner, string value)
        {
            // Nonzero flags look for a manager.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The state manager handles the write, and the field is not assigned on this
                    // path.
                    stateManager.SetStringField(owner, 42 + JaldaLia.Entities.EntityZADANKY.OpenAccessEnhancedInheritedFieldCount, owner._pOV_VYPOVED_KONEC_DATUM, value);
                    return;
                }
            }
            // Unmanaged write.
            owner._pOV_VYPOVED_KONEC_DATUM = value;
            return;
        }
		
        /// <summary>
        /// Static getter for the nullable bool at offset 43.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<bool> OpenAccessEnhancedGet_pOV_VYRAZENI_EVIDENCE(EntityZADANKY owner)
        {
            // Only positive flags reach the state manager.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Offset 43 follows the string at 42, keeping the numbering consecutive.
                    int index = 43 + JaldaLia.Entities.EntityZADANKY.OpenAccessEnhancedInheritedFieldCount;
                    // An unloaded nullable bool is fetched through the manager, and its result is
                    // returned as it is.
                    if (!stateManager.IsLoaded(owner, index))
                        return stateManager.GetNullableField<bool>(owner, index, owner._pOV_VYRAZENI_EVIDENCE);
                            }
            }
            // A loaded or unmanaged value is returned from the field.
            return owner._pOV_VYRAZENI_EVIDENCE;
        }
		
        /// <summary>
        /// Static setter for the nullable bool at offset 43.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pOV_VYRAZENI_EVIDENCE(EntityZADANKY owner, System.Nullable<bool> value)
        {
            // A zero flag value means a direct write.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Old and new nullable values go to the manager at the same index the getter
                    // uses.
                    stateManager.SetNullableField<bool>(owner, 43 + JaldaLia.Entities.EntityZADANKY.OpenAccessEnhancedInheritedFieldCount, owner._pOV_VYRAZENI_EVIDENCE, value);
                    return;
                }
            }
            // Direct assignment when there is no manager.
            owner._pOV_VYRAZENI_EVIDENCE = value;
            return;
        }
		
        /// <summary>
        /// Static getter for the string at offset 44.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_pOV_VYRAZENI_EVIDENCE_DATUM(EntityZADANKY owner)
        {
            // Positive flags enable the managed read.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The index is 44 plus the inherited count.
                    int index = 44 + JaldaLia.Entities.EntityZADANKY.OpenAccessEnhancedInheritedFieldCount;
                    // The load check decides between the manager fetch and the direct return.
                    if (!stateManager.IsLoaded(owner, index))
                        return stateManager.GetStringField(owner, index, owner._pOV_VYRAZENI_EVIDENCE_DATUM);
                }
            }
            // Returns the backing string for the remaining cases.
            return owner._pOV_VYRAZENI_EVIDENCE_DATUM;
        }
		
        /// <summary>
        /// Static setter for the string at offset 44.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pOV_VYRAZENI_EVIDENCE_DATUM(EntityZADANKY owner, string value)
        {
            // Nonzero flags route through the manager when one is present.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The manager gets the old and new string, and the method returns right after.
                    stateManager.SetStringField(owner, 44 + JaldaLia.Entities.EntityZADANKY.OpenAccessEnhancedInheritedFieldCount, owner._pOV_VYRAZENI_EVIDENCE_DATUM, value);
                    return;
                }
            }
            // Unmanaged store.
            owner._pOV_VYRAZENI_EVIDENCE_DATUM = value;
            return;
        }
		
        /// <summary>
        /// Static getter for the nullable bool at offset 45.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<bool> OpenAccessEnhancedGet_pOV_VZAJEMNA_DOHODA(EntityZADANKY owner)
        {
            // Only positive flags use the manager.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Offset 45 plus the inherited count. For example, with an inherited count of
                    // 1 the index is 46.
                    int index = 45 + JaldaLia.Entities.EntityZADANKY.OpenAccessEnhancedInheritedFieldCount;
                    // An unloaded field goes through GetNullableField, and a loaded one falls
                    // through.
                    if (!stateManager.IsLoaded(owner, index))
                        return stateManager.GetNullableField<bool>(owner, index, owner._pOV_VZAJEMNA_DOHODA);
                            }
            }
            // Direct return of the stored nullable value.
            return owner._pOV_VZAJEMNA_DOHODA;
        }
		
        /// <summary>
        /// Static setter for the nullable bool at offset 45.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pOV_VZAJEMNA_DOHODA(EntityZADANKY owner, System.Nullable<bool> value)
        {
            // Zero flags skip straight to the assignment.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Same offset expression as the getter, so the same persistent field is
                    // written.
                    stateManager.SetNullableField<bool>(owner, 45 + JaldaLia.Entities.EntityZADANKY.OpenAccessEnhancedInheritedFieldCount, owner._pOV_VZAJEMNA_DOHODA, value);
                    return;
                }
            }
            // Unmanaged path.
            owner._pOV_VZAJEMNA_DOHODA = value;
            return;
        }
		
        /// <summary>
        /// Static getter for the string at offset 46.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_pOV_VZAJEMNA_DOHODA_DATUM(EntityZADANKY owner)
        {
            // Non-positive flags read the field as it is.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The index is 46 plus the inherited count.
                    int index = 46 + JaldaLia.Entities.EntityZADANKY.OpenAccessEnhancedInheritedFieldCount;
                    // The manager is consulted only when the field is not loaded.
                    if (!stateManager.IsLoaded(owner, index))
                        return stateManager.GetStringField(owner, index, owner._pOV_VZAJEMNA_DOHODA_DATUM);
                }
            }
            // Returns the backing string.
            return owner._pOV_VZAJEMNA_DOHODA_DATUM;
        }
		
        /// <summary>
        /// Static setter for the string at offset 46.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pOV_VZAJEMNA_DOHODA_DATUM(EntityZADANKY owner, string value)
        {
            // Any nonzero flags try the manager.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The state manager takes over the write and receives the prior value.
                    stateManager.SetStringField(owner, 46 + JaldaLia.Entities.EntityZADANKY.OpenAccessEnhancedInheritedFieldCount, owner._pOV_VZAJEMNA_DOHODA_DATUM, value);
                    return;
                }
            }
            // Direct write when unmanaged.
            owner._pOV_VZAJEMNA_DOHODA_DATUM = value;
            return;
        }
		
        /// <summary>
        /// Static getter for the string at offset 47, the second of two adjacent string fields
        /// after the nullable bool at 45.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_pOV_VZAJEMNA_DOHODA_TEXT(EntityZADANKY owner)
        {
            // The managed path applies only for positive flags.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The index is 47 plus the inherited count.
                    int index = 47 + JaldaLia.Entities.EntityZADANKY.OpenAccessEnhancedInheritedFieldCount;
                    // An unloaded string comes from the manager, and a loaded one is read below.
                    if (!stateManager.IsLoaded(owner, index))
                        return stateManager.GetStringField(owner, index, owner._pOV_VZAJEMNA_DOHODA_TEXT);
                }
            }
            // Plain field read.
            return owner._pOV_VZAJEMNA_DOHODA_TEXT;
        }
		
        /// <summary>
        /// Static setter for the string at offset 47.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pOV_VZAJEMNA_DOHODA_TEXT(EntityZADANKY owner, string value)
        {
            // Nonzero flags check for a manager.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The old and new string are passed at index 47 plus the inherited count.
                    stateManager.SetStringField(owner, 47 + JaldaLia.Entities.EntityZADANKY.OpenAccessEnhancedInheritedFieldCount, owner._pOV_VZAJEMNA_DOHODA_TEXT, value);
                    return;
                }
            }
            // Unmanaged assignment.
            owner._pOV_VZAJEMNA_DOHODA_TEXT = value;
            return;
        }
		
        /// <summary>
        /// Static getter for the nullable bool at offset 48.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<bool> OpenAccessEnhancedGet_pOV_ZANIK_VECI(EntityZADANKY owner)
        {
            // Only positive flags reach the manager.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The index is 48 plus the inherited count, matching the setter below.
                    int index = 48 + JaldaLia.Entities.EntityZADANKY.OpenAccessEnhancedInheritedFieldCount;
                    // An unloaded field is fetched through GetNullableField, and null is a valid
                    // result.
                    if (!stateManager.IsLoaded(owner, index))
                        return stateManager.GetNullableField<bool>(owner, index, owner._pOV_ZANIK_VECI);
                            }
            }
            // Returns the stored value directly.
            return owner._pOV_ZANIK_VECI;
        }
		
        /// <summary>
        /// Static setter for the nullable bool at offset 48.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pOV_ZANIK_VECI(EntityZADANKY owner, System.Nullable<bool> value)
        {
            // Zero flags mean a direct store.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The manager gets both values, and the method returns without assigning the
                    // field.
                    stateManager.SetNullableField<bool>(owner, 48 + JaldaLia.Entities.EntityZADANKY.OpenAccessEnhancedInheritedFieldCount, owner._pOV_ZANIK_VECI, value);
                    return;
                }
            }
            // Unmanaged path.
            owner._pOV_ZANIK_VECI = value;
            return;
        }
		
        /// <summary>
        /// Static getter for the string at offset 49.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_pOV_ZANIK_VECI_DATUM(EntityZADANKY owner)
        {
            // Positive flags enable the manager lookup.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The index is 49 plus the inherited count.
                    int index = 49 + JaldaLia.Entities.EntityZADANKY.OpenAccessEnhancedInheritedFieldCount;
                    // An unloaded string is fetched from the manager.
                    if (!stateManager.IsLoaded(owner, index))
                        return stateManager.GetStringField(owner, index, owner._pOV_ZANIK_VECI_DATUM);
                }
            }
            // Fallback field read.
            return owner._pOV_ZANIK_VECI_DATUM;
        }
		
        /// <summary>
        /// Static setter for the string at offset 49.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pOV_ZANIK_VECI_DATUM(EntityZADANKY owner, string value)
        {
            // Nonzero flags try the manager first.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The manager receives the old and new strings at the shared index.
                    stateManager.SetStringField(owner, 49 + JaldaLia.Entities.EntityZADANKY.OpenAccessEnhancedInheritedFieldCount, owner._pOV_ZANIK_VECI_DATUM, value);
                    return;
                }
            }
            // Direct write when unmanaged.
            owner._pOV_ZANIK_VECI_DATUM = value;
            return;
        }
		
        /// <summary>
        /// Static getter for the nullable bool at offset 50.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<bool> OpenAccessEnhancedGet_pOV_ZMENA_VLASTNIKA(EntityZADANKY owner)
        {
            // Only positive flags use the state manager.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The index is 50 plus the inherited count.
                    int index = 50 + JaldaLia.Entities.EntityZADANKY.OpenAccessEnhancedInheritedFieldCount;
                    // An unloaded field goes through GetNullableField, and its result is returned
                    // directly.
                    if (!stateManager.IsLoaded(owner, index))
                        return stateManager.GetNullableField<bool>(owner, index, owner._pOV_ZMENA_VLASTNIKA);
                            }
            }
            // Returns the stored nullable bool.
            return owner._pOV_ZMENA_VLASTNIKA;
        }
		
        /// <summary>
        /// Static setter for the nullable bool at offset 50.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pOV_ZMENA_VLASTNIKA(EntityZADANKY owner, System.Nullable<bool> value)
        {
            // Zero flags bypass the manager.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Same index expression as the getter above, with old and new values passed
                    // together.
                    stateManager.SetNullableField<bool>(owner, 50 + JaldaLia.Entities.EntityZADANKY.OpenAccessEnhancedInheritedFieldCount, owner._pOV_ZMENA_VLASTNIKA, value);
                    return;
                }
            }
            // Unmanaged assignment.
            owner._pOV_ZMENA_VLASTNIKA = value;
            return;
        }
		
        /// <summary>
        /// Static getter for the string at offset 51, the highest offset used in this file.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_pOV_ZMENA_VLASTNIKA_DATUM(EntityZADANKY owner)
        {
            // Non-positive flags read the backing field directly.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The index is 51 plus the inherited count. With an inherited count of 0 it is
                    // 51.
                    int index = 51 + JaldaLia.Entities.EntityZADANKY.OpenAccessEnhancedInheritedFieldCount;
                    // The manager is used only when the field is reported as not loaded.
                    if (!stateManager.IsLoaded(owner, index))
                        return stateManager.GetStringField(owner, index, owner._pOV_ZMENA_VLASTNIKA_DATUM);
                }
            }
            // Returns the backing string for loaded fields, unmanaged entities, or a missing
            // manager.
            return owner._pOV_ZMENA_VLASTNIKA_DATUM;
        }
		#endregion
	}
}
