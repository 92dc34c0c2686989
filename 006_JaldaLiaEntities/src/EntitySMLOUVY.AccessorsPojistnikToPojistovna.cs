/*
 * Static field accessors for a persistent entity class mapped with Telerik OpenAccess. They cover
 * a run of string, bool, nullable bool and nullable int fields at managed-field indexes 103 to
 * 120, each offset by OpenAccessEnhancedInheritedFieldCount. A getter returns the backing field
 * directly unless the instance has positive enhanced flags, has an attached state manager, and
 * reports the field as not loaded; in that case the state manager supplies the value. A setter
 * routes the write through the state manager when the flags are non-zero and one is attached, and
 * otherwise assigns the backing field itself. The getter and setter of one field must use the same
 * index.
 */
namespace JaldaLia.Entities
{ 
	using System;
	
	using Telerik.OpenAccess;
	
	public partial class EntitySMLOUVY
	{
		#region Properties
		

		/// <summary>
		/// Writes the field at index 103 plus the inherited field count. For example, with 4
		/// inherited fields the state manager is given index 107. The attribute hides the method
		/// from editor completion lists but does not restrict who may call it.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTNIK_JMENO(JaldaLia.Entities.EntitySMLOUVY owner, string value)
		{
			// Any non-zero flags value, negative included, sends the write toward the state
			// manager. A null owner throws NullReferenceException here, before any other check.
			if (owner.OpenAccessEnhancedFlags != 0) 
			{	
				// The state manager is read once into a local so that the null check and the call
				// below see the same instance.
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					// The state manager receives the current backing value alongside the new one,
					// and this method does not assign the backing field on this path.
					sm.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner
						, (103 + OpenAccessEnhancedInheritedFieldCount), owner._pOJISTNIK_JMENO, value);
					// The return is what keeps the plain assignment below from also running when a
					// state manager handled the write.
					return ;
				}
			}
            // Reached when the flags are zero or no state manager is attached; the value, null
            // included, is stored exactly as given.
            owner._pOJISTNIK_JMENO = value;
		}		
		
		/// <summary>
		/// Reads the field at index 104. Unlike the setters, the getters require flags strictly
		/// greater than zero, so an instance with negative flags always reads its backing field
		/// directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_pOJISTNIK_MOBIL(JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{	
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					// This must match the index used by the setter below, 104 plus the inherited
					// count; a different number would read another field's slot.
					int index = 104 + OpenAccessEnhancedInheritedFieldCount;
					// A field that is already loaded is taken as current in the backing field, so
					// only an unloaded one is handed to the state manager.
					if (!sm.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index))
                    { 
						// The cached backing value is passed along, and whatever the state manager
						// returns is what the caller receives.
						return sm.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index, owner._pOJISTNIK_MOBIL);
					}
				}
			}
			// Covers three cases: no managing flags, no state manager, or a field already marked
			// loaded.
			return owner._pOJISTNIK_MOBIL;
		}
		
		/// <summary>
		/// Writes the field at index 104, the same slot its getter reads. The old and new values
		/// both go to the state manager when one is attached.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTNIK_MOBIL(JaldaLia.Entities.EntitySMLOUVY owner, string value)
		{
			// Uses the same non-zero test as every setter in this class.
			if (owner.OpenAccessEnhancedFlags != 0) 
			{	
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					sm.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner
						, (104 + OpenAccessEnhancedInheritedFieldCount), owner._pOJISTNIK_MOBIL, value);
					return ;
				}
			}
            owner._pOJISTNIK_MOBIL = value;
		}		
		
		/// <summary>
		/// Reads the field at index 105, following the same loaded-check path as the other string
		/// getters.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_pOJISTNIK_MOBIL_CC(JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{	
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					// With no inherited fields this index is 105; with 2 inherited fields it is
					// 107.
					int index = 105 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index))
                    { 
						return sm.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index, owner._pOJISTNIK_MOBIL_CC);
					}
				}
			}
			return owner._pOJISTNIK_MOBIL_CC;
		}
		
		/// <summary>
		/// Writes the field at index 105. Without a state manager, the null or string value lands
		/// directly in the backing field.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTNIK_MOBIL_CC(JaldaLia.Entities.EntitySMLOUVY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{	
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					sm.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner
						, (105 + OpenAccessEnhancedInheritedFieldCount), owner._pOJISTNIK_MOBIL_CC, value);
					return ;
				}
			}
            owner._pOJISTNIK_MOBIL_CC = value;
		}		
		
		/// <summary>
		/// Reads the field at index 106. The state manager is consulted only when the instance is
		/// managed and the field is not yet loaded.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_pOJISTNIK_NAZEV_FIRMY(JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{	
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					// This index must stay in step with the 106 used by the matching setter.
					int index = 106 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index))
                    { 
						return sm.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index, owner._pOJISTNIK_NAZEV_FIRMY);
					}
				}
			}
			return owner._pOJISTNIK_NAZEV_FIRMY;
		}
		
		/// <summary>
		/// Writes the field at index 106 through the state manager when the instance is managed.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTNIK_NAZEV_FIRMY(JaldaLia.Entities.EntitySMLOUVY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{	
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					sm.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner
						, (106 + OpenAccessEnhancedInheritedFieldCount), owner._pOJISTNIK_NAZEV_FIRMY, value);
					return ;
				}
			}
            owner._pOJISTNIK_NAZEV_FIRMY = value;
		}		
		
		/// <summary>
		/// Reads the field at index 107.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_pOJISTNIK_OO_FUNKCE(JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{	
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					// The offset 107 sits between the neighbouring fields at 106 and 108, keeping
					// the block contiguous.
					int index = 107 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index))
                    { 
						return sm.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index, owner._pOJISTNIK_OO_FUNKCE);
					}
				}
			}
			return owner._pOJISTNIK_OO_FUNKCE;
		}
		
		/// <summary>
		/// Writes the field at index 107; the return after the state manager call skips the direct
		/// store.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTNIK_OO_FUNKCE(JaldaLia.Entities.EntitySMLOUVY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{	
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					sm.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner
						, (107 + OpenAccessEnhancedInheritedFieldCount), owner._pOJISTNIK_OO_FUNKCE, value);
					return ;
				}
			}
            owner._pOJISTNIK_OO_FUNKCE = value;
		}		
		
		/// <summary>
		/// Reads the field at index 108, with the same three-step test: positive flags, non-null
		/// state manager, field not loaded.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_pOJISTNIK_OO_JMENO(JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{	
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					int index = 108 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index))
                    { 
						return sm.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index, owner._pOJISTNIK_OO_JMENO);
					}
				}
			}
			return owner._pOJISTNIK_OO_JMENO;
		}
		
		/// <summary>
		/// Writes the field at index 108. When the instance is unmanaged, the assignment at the end
		/// is the only effect.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTNIK_OO_JMENO(JaldaLia.Entities.EntitySMLOUVY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{	
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					sm.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner
						, (108 + OpenAccessEnhancedInheritedFieldCount), owner._pOJISTNIK_OO_JMENO, value);
					return ;
				}
			}
            owner._pOJISTNIK_OO_JMENO = value;
		}		
		
		/// <summary>
		/// Reads the field at index 109.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_pOJISTNIK_OO_PRIJMENI(JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{	
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					// With 10 inherited fields, this index evaluates to 119.
					int index = 109 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index))
                    { 
						return sm.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index, owner._pOJISTNIK_OO_PRIJMENI);
					}
				}
			}
			return owner._pOJISTNIK_OO_PRIJMENI;
		}
		
		/// <summary>
		/// Writes the field at index 109; the getter above must use the same number.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTNIK_OO_PRIJMENI(JaldaLia.Entities.EntitySMLOUVY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{	
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					sm.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner
						, (109 + OpenAccessEnhancedInheritedFieldCount), owner._pOJISTNIK_OO_PRIJMENI, value);
					return ;
				}
			}
            owner._pOJISTNIK_OO_PRIJMENI = value;
		}		
		
		/// <summary>
		/// Reads the field at index 110, the last of the four consecutive fields sharing one name
		/// prefix.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_pOJISTNIK_OO_TITUL(JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{	
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					int index = 110 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index))
                    { 
						return sm.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index, owner._pOJISTNIK_OO_TITUL);
					}
				}
			}
			return owner._pOJISTNIK_OO_TITUL;
		}
		
		/// <summary>
		/// Writes the field at index 110.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTNIK_OO_TITUL(JaldaLia.Entities.EntitySMLOUVY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{	
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					sm.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner
						, (110 + OpenAccessEnhancedInheritedFieldCount), owner._pOJISTNIK_OO_TITUL, value);
					return ;
				}
			}
            owner._pOJISTNIK_OO_TITUL = value;
		}		
		
		/// <summary>
		/// Reads a nullable bool at index 111. The nullable-specific state manager call is used
		/// here, so null stays a distinct value from false rather than collapsing to it.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<bool> OpenAccessEnhancedGet_pOJISTNIK_PLATCE_DPH(JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{	
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					int index = 111 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index))
                    { 
						// The generic argument is the underlying Boolean type, not the Nullable
						// wrapper; the nullable form is expressed by GetNullableField itself.
						return sm.GetNullableField<System.Boolean>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index, owner._pOJISTNIK_PLATCE_DPH);
					}
				}
			}
			return owner._pOJISTNIK_PLATCE_DPH;
		}
		
		/// <summary>
		/// Writes the nullable bool at index 111 through SetNullableField, so the state manager can
		/// receive null as the new value.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTNIK_PLATCE_DPH(JaldaLia.Entities.EntitySMLOUVY owner, System.Nullable<bool> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{	
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					sm.SetNullableField<System.Boolean>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner
						, (111 + OpenAccessEnhancedInheritedFieldCount), owner._pOJISTNIK_PLATCE_DPH, value);
					return ;
				}
			}
            // Without a state manager, null, true or false is stored unchanged.
            owner._pOJISTNIK_PLATCE_DPH = value;
		}		
		
		/// <summary>
		/// Reads a non-nullable bool at index 112 with GetField rather than the nullable call. An
		/// instance that never had the field set yields false.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static bool OpenAccessEnhancedGet_pOJISTNIK_PRAVNICKA_OS(JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{	
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					int index = 112 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index))
                    { 
						// Passes the cached bool as the current value, just as the string getters
						// pass their cached strings.
						return sm.GetField<System.Boolean>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index, owner._pOJISTNIK_PRAVNICKA_OS);
					}
				}
			}
			return owner._pOJISTNIK_PRAVNICKA_OS;
		}
		
		/// <summary>
		/// Writes the non-nullable bool at index 112. The value cannot be null, so no null case
		/// arises on either path.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTNIK_PRAVNICKA_OS(JaldaLia.Entities.EntitySMLOUVY owner, bool value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{	
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					// The generic SetField is matched to the plain bool type, the counterpart of
					// GetField in the getter.
					sm.SetField<System.Boolean>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner
						, (112 + OpenAccessEnhancedInheritedFieldCount), owner._pOJISTNIK_PRAVNICKA_OS, value);
					return ;
				}
			}
            owner._pOJISTNIK_PRAVNICKA_OS = value;
		}		
		
		/// <summary>
		/// Reads the string field at index 113, after the two bool fields in the index sequence.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_pOJISTNIK_PRIJMENI(JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{	
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					// With 3 inherited fields, this evaluates to 116.
					int index = 113 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index))
                    { 
						return sm.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index, owner._pOJISTNIK_PRIJMENI);
					}
				}
			}
			return owner._pOJISTNIK_PRIJMENI;
		}
		
		/// <summary>
		/// Writes the field at index 113.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTNIK_PRIJMENI(JaldaLia.Entities.EntitySMLOUVY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{	
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					sm.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner
						, (113 + OpenAccessEnhancedInheritedFieldCount), owner._pOJISTNIK_PRIJMENI, value);
					return ;
				}
			}
            owner._pOJISTNIK_PRIJMENI = value;
		}		
		
		/// <summary>
		/// Reads the string field at index 114. The value is returned exactly as held, with no
		/// formatting or validation here.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_pOJISTNIK_RODNE_CISLO(JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{	
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					// The index 114 must stay the same here and in the setter below for reads and
					// writes to meet.
					int index = 114 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index))
                    { 
						return sm.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index, owner._pOJISTNIK_RODNE_CISLO);
					}
				}
			}
			return owner._pOJISTNIK_RODNE_CISLO;
		}
		
		/// <summary>
		/// Writes the field at index 114. Any string, empty or null, is accepted unchanged on both
		/// paths.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTNIK_RODNE_CISLO(JaldaLia.Entities.EntitySMLOUVY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{	
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					sm.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner
						, (114 + OpenAccessEnhancedInheritedFieldCount), owner._pOJISTNIK_RODNE_CISLO, value);
					return ;
				}
			}
            owner._pOJISTNIK_RODNE_CISLO = value;
		}		
		
		/// <summary>
		/// Reads a nullable int at index 115 using GetNullableField with Int32, so a missing value
		/// comes back as null rather than zero.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<int> OpenAccessEnhancedGet_pOJISTNIK_ROK_RIDICSKEHO_OPR(JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{	
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					int index = 115 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index))
                    { 
						// The cached nullable int is the value passed alongside the index.
						return sm.GetNullableField<System.Int32>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index, owner._pOJISTNIK_ROK_RIDICSKEHO_OPR);
					}
				}
			}
			return owner._pOJISTNIK_ROK_RIDICSKEHO_OPR;
		}
		
		/// <summary>
		/// Writes the nullable int at index 115. Null clears the value on either path, and no range
		/// check is applied.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTNIK_ROK_RIDICSKEHO_OPR(JaldaLia.Entities.EntitySMLOUVY owner, System.Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{	
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					// The setter uses the same Int32 type argument as the getter.
					sm.SetNullableField<System.Int32>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner
						, (115 + OpenAccessEnhancedInheritedFieldCount), owner._pOJISTNIK_ROK_RIDICSKEHO_OPR, value);
					return ;
				}
			}
            owner._pOJISTNIK_ROK_RIDICSKEHO_OPR = value;
		}		
		
		/// <summary>
		/// Reads the string field at index 116.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_pOJISTNIK_STATNI_PRISLUSNOST(JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{	
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					// This index sits one above the nullable int field at 115.
					int index = 116 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index))
                    { 
						return sm.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index, owner._pOJISTNIK_STATNI_PRISLUSNOST);
					}
				}
			}
			return owner._pOJISTNIK_STATNI_PRISLUSNOST;
		}
		
		/// <summary>
		/// Writes the field at index 116.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTNIK_STATNI_PRISLUSNOST(JaldaLia.Entities.EntitySMLOUVY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{	
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					sm.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner
						, (116 + OpenAccessEnhancedInheritedFieldCount), owner._pOJISTNIK_STATNI_PRISLUSNOST, value);
					return ;
				}
			}
            owner._pOJISTNIK_STATNI_PRISLUSNOST = value;
		}		
		
		/// <summary>
		/// Reads the string field at index 117. Its name ends like the one at 110, but it is a
		/// separate slot with its own backing field.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_pOJISTNIK_TITUL(JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{	
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					// Index 117 is distinct from 110, so reads of the two fields never overlap.
					int index = 117 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index))
                    { 
						return sm.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index, owner._pOJISTNIK_TITUL);
					}
				}
			}
			return owner._pOJISTNIK_TITUL;
		}
		
		/// <summary>
		/// Writes the field at index 117.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTNIK_TITUL(JaldaLia.Entities.EntitySMLOUVY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{	
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					sm.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner
						, (117 + OpenAccessEnhancedInheritedFieldCount), owner._pOJISTNIK_TITUL, value);
					return ;
				}
			}
            owner._pOJISTNIK_TITUL = value;
		}		
		
		/// <summary>
		/// Reads the string field at index 118, using the same loaded-check flow as the other
		/// string getters.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_pOJISTNIK_VZTAH_K_VOZUDLU(JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{	
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					// With no inherited fields this index is 118.
					int index = 118 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index))
                    { 
						return sm.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index, owner._pOJISTNIK_VZTAH_K_VOZUDLU);
					}
				}
			}
			return owner._pOJISTNIK_VZTAH_K_VOZUDLU;
		}
		
		/// <summary>
		/// Writes the field at index 118.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTNIK_VZTAH_K_VOZUDLU(JaldaLia.Entities.EntitySMLOUVY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{	
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					sm.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner
						, (118 + OpenAccessEnhancedInheritedFieldCount), owner._pOJISTNIK_VZTAH_K_VOZUDLU, value);
					return ;
				}
			}
            owner._pOJISTNIK_VZTAH_K_VOZUDLU = value;
		}		
		
		/// <summary>
		/// Reads a nullable bool at index 119 through the nullable path, so null, true and false
		/// are kept distinct.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Nullable<bool> OpenAccessEnhancedGet_pOJISTNIK_ZTP(JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{	
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					int index = 119 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index))
                    { 
						// This uses the same call form as the nullable bool getter at index 111.
						return sm.GetNullableField<System.Boolean>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index, owner._pOJISTNIK_ZTP);
					}
				}
			}
			return owner._pOJISTNIK_ZTP;
		}
		
		/// <summary>
		/// Writes the nullable bool at index 119.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTNIK_ZTP(JaldaLia.Entities.EntitySMLOUVY owner, System.Nullable<bool> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{	
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					sm.SetNullableField<System.Boolean>((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner
						, (119 + OpenAccessEnhancedInheritedFieldCount), owner._pOJISTNIK_ZTP, value);
					return ;
				}
			}
            owner._pOJISTNIK_ZTP = value;
		}		
		
		/// <summary>
		/// Reads the string field at index 120, the highest offset in this block.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_pOJISTOVNA(JaldaLia.Entities.EntitySMLOUVY owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0) 
			{	
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					// If the inherited count is 7, this evaluates to 127.
					int index = 120 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index))
                    { 
						// The state manager result replaces the cached backing value only in what
						// this call returns; the backing field is not written here.
						return sm.GetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner, index, owner._pOJISTOVNA);
					}
				}
			}
			return owner._pOJISTOVNA;
		}
		
		/// <summary>
		/// Writes the field at index 120, the last setter in the block, following the same route as
		/// the others.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_pOJISTOVNA(JaldaLia.Entities.EntitySMLOUVY owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0) 
			{	
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null) 
				{
					sm.SetStringField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)owner
						, (120 + OpenAccessEnhancedInheritedFieldCount), owner._pOJISTOVNA, value);
					return ;
				}
			}
            // This is the fallback store for an unmanaged instance; a managed one returned
            // earlier.
            owner._pOJISTOVNA = value;
		}		
		#endregion
	}
}
