/*
 * Static read and write accessors for eighteen persisted fields of EntitySMLOUVY. When the entity
 * is managed, each accessor goes through the Telerik OpenAccess StateManager, and otherwise it
 * uses the private backing field. A getter asks the state manager only when the flags are
 * positive, a manager is attached and IsLoaded reports the slot as not loaded; in every other case
 * it returns the backing field. A setter passes the old and new value to the manager whenever the
 * flags are non-zero and a manager exists, and otherwise assigns the backing field. Each field's
 * slot is a base number from 157 to 174 plus OpenAccessEnhancedInheritedFieldCount, and a field's
 * getter and setter use the same base.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.SPI;
using JaldaLia.Common;
using JaldaLia.Entities; 
using StateManager = Telerik.OpenAccess.SPI.dataobjects.StateManager;

namespace JaldaLia.Entities
{ 
    public partial class EntitySMLOUVY
    {
        #region *** Interface ***

        /// <summary>
        /// Reads the VINKULACE_VE_PROSPECH string through slot 157 plus the inherited offset, so an
        /// inherited count of 2 makes the manager look at slot 159. Callers get the backing field
        /// unless all three checks below pass.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_vINKULACE_VE_PROSPECH(EntitySMLOUVY owner)
        {
            // Only a strictly positive flag value leads to the state manager here, and zero or
            // negative values fall through to the plain field read. The matching setter tests for
            // non-zero instead, so a negative value reads directly but writes through the manager.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                // The manager is read once into a local, so the null test and the calls below use
                // the same instance.
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The offset puts this class's slots after those counted for inherited fields.
                    // Each base from 157 to 174 belongs to exactly one field in this group,
                    // assigned in alphabetical order of the backing field names, so reusing a base
                    // would make two properties share one slot.
                    int fieldNumber = 157 + OpenAccessEnhancedInheritedFieldCount;
                    // If the slot is already loaded, the manager is skipped and the backing field
                    // is returned at the end, so only unloaded slots cost a call. The current
                    // backing value is passed to GetStringField along with the slot.
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetStringField(owner, fieldNumber, owner._vINKULACE_VE_PROSPECH);
                }
            }
            // This line is reached for objects whose flags are not positive, objects without a
            // state manager, and slots already marked loaded.
            return owner._vINKULACE_VE_PROSPECH;
        }

        /// <summary>
        /// Writes VINKULACE_VE_PROSPECH. The base 157 must match the getter's, or reads and writes
        /// would address different persistent slots.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_vINKULACE_VE_PROSPECH(EntitySMLOUVY owner, string value)
        {
            // Any non-zero flag, including a negative one, sends the write through the manager
            // when one is attached.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Both the current backing value and the new value go to the manager. This
                    // method does not assign the backing field on this path, so any store of the
                    // value happens inside SetStringField.
                    stateManager.SetStringField(owner, 157 + OpenAccessEnhancedInheritedFieldCount, owner._vINKULACE_VE_PROSPECH, value);
                    // Returning here stops the direct assignment below from also running for a
                    // managed object.
                    return;
                }
            }
            // Without flags or a manager, the value goes straight into the backing field, and null
            // is stored as given.
            owner._vINKULACE_VE_PROSPECH = value;
        }

        /// <summary>
        /// Reads vLASTNIK_JMENO through base slot 167; with an inherited count of 0 the manager is
        /// asked about slot 167 itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_vLASTNIK_JMENO(EntitySMLOUVY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // 167 sits between DIC-related IC at 166 and MOBIL at 168, following the
                    // alphabetical slot order.
                    int fieldNumber = 167 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetStringField(owner, fieldNumber, owner._vLASTNIK_JMENO);
                }
            }
            return owner._vLASTNIK_JMENO;
        }

        /// <summary>
        /// Writes vLASTNIK_JMENO through slot 167, the same base as its getter, and follows the
        /// same flag and manager rules as every setter here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_vLASTNIK_JMENO(EntitySMLOUVY owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 167 + OpenAccessEnhancedInheritedFieldCount, owner._vLASTNIK_JMENO, value);
                    return;
                }
            }
            owner._vLASTNIK_JMENO = value;
        }

        /// <summary>
        /// Reads vLASTNIK_NAZEV_FIRMY through base slot 170, falling back to the backing field when
        /// the object is not managed or the slot is loaded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_vLASTNIK_NAZEV_FIRMY(EntitySMLOUVY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 170 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetStringField(owner, fieldNumber, owner._vLASTNIK_NAZEV_FIRMY);
                }
            }
            return owner._vLASTNIK_NAZEV_FIRMY;
        }

        /// <summary>
        /// Writes vLASTNIK_NAZEV_FIRMY through slot 170. On the managed path the old field value is
        /// passed as the third argument before the new value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_vLASTNIK_NAZEV_FIRMY(EntitySMLOUVY owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 170 + OpenAccessEnhancedInheritedFieldCount, owner._vLASTNIK_NAZEV_FIRMY, value);
                    return;
                }
            }
            owner._vLASTNIK_NAZEV_FIRMY = value;
        }

        /// <summary>
        /// Reads vLASTNIK_IC through base slot 166; an inherited count of 5 would turn this into
        /// slot 171 at run time.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_vLASTNIK_IC(EntitySMLOUVY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 166 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetStringField(owner, fieldNumber, owner._vLASTNIK_IC);
                }
            }
            return owner._vLASTNIK_IC;
        }

        /// <summary>
        /// Writes vLASTNIK_IC through slot 166. Unmanaged objects keep the value only in the
        /// private field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_vLASTNIK_IC(EntitySMLOUVY owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 166 + OpenAccessEnhancedInheritedFieldCount, owner._vLASTNIK_IC, value);
                    return;
                }
            }
            owner._vLASTNIK_IC = value;
        }

        /// <summary>
        /// Reads vLASTNIK_DIC through base slot 165, one below IC, because the bases follow
        /// alphabetical order of the field names.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_vLASTNIK_DIC(EntitySMLOUVY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 165 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetStringField(owner, fieldNumber, owner._vLASTNIK_DIC);
                }
            }
            return owner._vLASTNIK_DIC;
        }

        /// <summary>
        /// Writes vLASTNIK_DIC through slot 165, matching its getter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_vLASTNIK_DIC(EntitySMLOUVY owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 165 + OpenAccessEnhancedInheritedFieldCount, owner._vLASTNIK_DIC, value);
                    return;
                }
            }
            owner._vLASTNIK_DIC = value;
        }

        /// <summary>
        /// Reads vLASTNIK_ADRESA_ULICE through base slot 162.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_vLASTNIK_ADRESA_ULICE(EntitySMLOUVY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // ULICE at 162 comes before ULICE_CP at 163, since the shorter name sorts
                    // first.
                    int fieldNumber = 162 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetStringField(owner, fieldNumber, owner._vLASTNIK_ADRESA_ULICE);
                }
            }
            return owner._vLASTNIK_ADRESA_ULICE;
        }

        /// <summary>
        /// Writes vLASTNIK_ADRESA_ULICE through slot 162.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_vLASTNIK_ADRESA_ULICE(EntitySMLOUVY owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 162 + OpenAccessEnhancedInheritedFieldCount, owner._vLASTNIK_ADRESA_ULICE, value);
                    return;
                }
            }
            owner._vLASTNIK_ADRESA_ULICE = value;
        }

        /// <summary>
        /// Reads vLASTNIK_ADRESA_ULICE_CP through base slot 163, and returns null from the backing
        /// field when nothing was set and no manager applies.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_vLASTNIK_ADRESA_ULICE_CP(EntitySMLOUVY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 163 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetStringField(owner, fieldNumber, owner._vLASTNIK_ADRESA_ULICE_CP);
                }
            }
            return owner._vLASTNIK_ADRESA_ULICE_CP;
        }

        /// <summary>
        /// Writes vLASTNIK_ADRESA_ULICE_CP through slot 163.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_vLASTNIK_ADRESA_ULICE_CP(EntitySMLOUVY owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 163 + OpenAccessEnhancedInheritedFieldCount, owner._vLASTNIK_ADRESA_ULICE_CP, value);
                    return;
                }
            }
            owner._vLASTNIK_ADRESA_ULICE_CP = value;
        }

        /// <summary>
        /// Reads vLASTNIK_ADRESA_MESTO through base slot 159, the first of the address slots after
        /// CZECH_SECTOR at 158.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_vLASTNIK_ADRESA_MESTO(EntitySMLOUVY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 159 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetStringField(owner, fieldNumber, owner._vLASTNIK_ADRESA_MESTO);
                }
            }
            return owner._vLASTNIK_ADRESA_MESTO;
        }

        /// <summary>
        /// Writes vLASTNIK_ADRESA_MESTO through slot 159.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_vLASTNIK_ADRESA_MESTO(EntitySMLOUVY owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 159 + OpenAccessEnhancedInheritedFieldCount, owner._vLASTNIK_ADRESA_MESTO, value);
                    return;
                }
            }
            owner._vLASTNIK_ADRESA_MESTO = value;
        }

        /// <summary>
        /// Reads vLASTNIK_ADRESA_PSC as a string through base slot 160. Its numeric companion
        /// PSC_ROW_ID uses the next slot, 161.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_vLASTNIK_ADRESA_PSC(EntitySMLOUVY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 160 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetStringField(owner, fieldNumber, owner._vLASTNIK_ADRESA_PSC);
                }
            }
            return owner._vLASTNIK_ADRESA_PSC;
        }

        /// <summary>
        /// Writes vLASTNIK_ADRESA_PSC through slot 160. This setter does not touch PSC_ROW_ID, so
        /// the two are kept in step only by whatever code calls both.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_vLASTNIK_ADRESA_PSC(EntitySMLOUVY owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 160 + OpenAccessEnhancedInheritedFieldCount, owner._vLASTNIK_ADRESA_PSC, value);
                    return;
                }
            }
            owner._vLASTNIK_ADRESA_PSC = value;
        }

        /// <summary>
        /// Reads vLASTNIK_MOBIL_CC through base slot 169, right after MOBIL at 168.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_vLASTNIK_MOBIL_CC(EntitySMLOUVY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 169 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetStringField(owner, fieldNumber, owner._vLASTNIK_MOBIL_CC);
                }
            }
            return owner._vLASTNIK_MOBIL_CC;
        }

        /// <summary>
        /// Writes vLASTNIK_MOBIL_CC through slot 169.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_vLASTNIK_MOBIL_CC(EntitySMLOUVY owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 169 + OpenAccessEnhancedInheritedFieldCount, owner._vLASTNIK_MOBIL_CC, value);
                    return;
                }
            }
            owner._vLASTNIK_MOBIL_CC = value;
        }

        /// <summary>
        /// Reads vLASTNIK_MOBIL through base slot 168.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_vLASTNIK_MOBIL(EntitySMLOUVY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 168 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetStringField(owner, fieldNumber, owner._vLASTNIK_MOBIL);
                }
            }
            return owner._vLASTNIK_MOBIL;
        }

        /// <summary>
        /// Writes vLASTNIK_MOBIL through slot 168.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_vLASTNIK_MOBIL(EntitySMLOUVY owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 168 + OpenAccessEnhancedInheritedFieldCount, owner._vLASTNIK_MOBIL, value);
                    return;
                }
            }
            owner._vLASTNIK_MOBIL = value;
        }

        /// <summary>
        /// Reads a nullable DateTime through base slot 164, so it uses
        /// GetNullableField&lt;System.DateTime&gt; instead of the string call. A stored null is
        /// returned as null, which differs from a slot that is merely unloaded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<System.DateTime> OpenAccessEnhancedGet_vLASTNIK_DATUM_NAROZENI_CIZINEC(EntitySMLOUVY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The loaded check works the same for value types as for strings; only the
                    // typed Get call differs.
                    int fieldNumber = 164 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetNullableField<System.DateTime>(owner, fieldNumber, owner._vLASTNIK_DATUM_NAROZENI_CIZINEC);
                }
            }
            return owner._vLASTNIK_DATUM_NAROZENI_CIZINEC;
        }

        /// <summary>
        /// Writes the nullable DateTime through slot 164. Passing null clears the value, and the
        /// generic argument must stay DateTime to match the field type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_vLASTNIK_DATUM_NAROZENI_CIZINEC(EntitySMLOUVY owner, Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<System.DateTime>(owner, 164 + OpenAccessEnhancedInheritedFieldCount, owner._vLASTNIK_DATUM_NAROZENI_CIZINEC, value);
                    return;
                }
            }
            owner._vLASTNIK_DATUM_NAROZENI_CIZINEC = value;
        }

        /// <summary>
        /// Reads vLASTNIK_OO_JMENO through base slot 173.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_vLASTNIK_OO_JMENO(EntitySMLOUVY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 173 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetStringField(owner, fieldNumber, owner._vLASTNIK_OO_JMENO);
                }
            }
            return owner._vLASTNIK_OO_JMENO;
        }

        /// <summary>
        /// Writes vLASTNIK_OO_JMENO through slot 173.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_vLASTNIK_OO_JMENO(EntitySMLOUVY owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 173 + OpenAccessEnhancedInheritedFieldCount, owner._vLASTNIK_OO_JMENO, value);
                    return;
                }
            }
            owner._vLASTNIK_OO_JMENO = value;
        }

        /// <summary>
        /// Reads vLASTNIK_OO_PRIJMENI through base slot 174, the highest base in this group; with
        /// an inherited count of 10 the slot becomes 184.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_vLASTNIK_OO_PRIJMENI(EntitySMLOUVY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 174 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetStringField(owner, fieldNumber, owner._vLASTNIK_OO_PRIJMENI);
                }
            }
            return owner._vLASTNIK_OO_PRIJMENI;
        }

        /// <summary>
        /// Reads vLASTNIK_OO_FUNKCE through base slot 172, which sorts before OO_JMENO and
        /// OO_PRIJMENI.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_vLASTNIK_OO_FUNKCE(EntitySMLOUVY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 172 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetStringField(owner, fieldNumber, owner._vLASTNIK_OO_FUNKCE);
                }
            }
            return owner._vLASTNIK_OO_FUNKCE;
        }

        /// <summary>
        /// Writes vLASTNIK_OO_FUNKCE through slot 172.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_vLASTNIK_OO_FUNKCE(EntitySMLOUVY owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 172 + OpenAccessEnhancedInheritedFieldCount, owner._vLASTNIK_OO_FUNKCE, value);
                    return;
                }
            }
            owner._vLASTNIK_OO_FUNKCE = value;
        }

        /// <summary>
        /// Reads a three-state Nullable&lt;bool&gt; through base slot 171 via
        /// GetNullableField&lt;bool&gt;. True, false and null are each returned as stored.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<bool> OpenAccessEnhancedGet_vLASTNIK_ODLISNY_OD_POJISTNIKA(EntitySMLOUVY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 171 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetNullableField<bool>(owner, fieldNumber, owner._vLASTNIK_ODLISNY_OD_POJISTNIKA);
                }
            }
            return owner._vLASTNIK_ODLISNY_OD_POJISTNIKA;
        }

        /// <summary>
        /// Writes the Nullable&lt;bool&gt; through slot 171, passing the current and new value
        /// typed as bool to SetNullableField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_vLASTNIK_ODLISNY_OD_POJISTNIKA(EntitySMLOUVY owner, Nullable<bool> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<bool>(owner, 171 + OpenAccessEnhancedInheritedFieldCount, owner._vLASTNIK_ODLISNY_OD_POJISTNIKA, value);
                    return;
                }
            }
            owner._vLASTNIK_ODLISNY_OD_POJISTNIKA = value;
        }

        /// <summary>
        /// Reads vLASTNIK_ADRESA_CZECH_SECTOR through base slot 158, the lowest slot among the
        /// vLASTNIK fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_vLASTNIK_ADRESA_CZECH_SECTOR(EntitySMLOUVY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 158 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetStringField(owner, fieldNumber, owner._vLASTNIK_ADRESA_CZECH_SECTOR);
                }
            }
            return owner._vLASTNIK_ADRESA_CZECH_SECTOR;
        }

        /// <summary>
        /// Writes vLASTNIK_ADRESA_CZECH_SECTOR through slot 158.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_vLASTNIK_ADRESA_CZECH_SECTOR(EntitySMLOUVY owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 158 + OpenAccessEnhancedInheritedFieldCount, owner._vLASTNIK_ADRESA_CZECH_SECTOR, value);
                    return;
                }
            }
            owner._vLASTNIK_ADRESA_CZECH_SECTOR = value;
        }

        /// <summary>
        /// Reads a Nullable&lt;int&gt; through base slot 161 via GetNullableField&lt;int&gt;, so a
        /// missing row id comes back as null rather than 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<int> OpenAccessEnhancedGet_vLASTNIK_ADRESA_PSC_ROW_ID(EntitySMLOUVY owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 161 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetNullableField<int>(owner, fieldNumber, owner._vLASTNIK_ADRESA_PSC_ROW_ID);
                }
            }
            return owner._vLASTNIK_ADRESA_PSC_ROW_ID;
        }

        /// <summary>
        /// Writes the Nullable&lt;int&gt; through slot 161; the generic argument int must match the
        /// backing field's type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_vLASTNIK_ADRESA_PSC_ROW_ID(EntitySMLOUVY owner, Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField<int>(owner, 161 + OpenAccessEnhancedInheritedFieldCount, owner._vLASTNIK_ADRESA_PSC_ROW_ID, value);
                    return;
                }
            }
            owner._vLASTNIK_ADRESA_PSC_ROW_ID = value;
        }

        #endregion **** Interface ***
    } 
}
