using System;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;



namespace JaldaLia.Entities
{
		public partial class EntityZADANKY : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
		{
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static void OpenAccessEnhancedSet_pOV_ZMENA_VLASTNIKA_DATUM(EntityZADANKY owner, System.String value)
			{
				if (owner.OpenAccessEnhancedFlags != 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager51 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager51 != null)
				    {
				        stateManager51.SetStringField(owner, 51 + OpenAccessEnhancedInheritedFieldCount, owner._pOV_ZMENA_VLASTNIKA_DATUM, value);
				        return;
				    }
				}
				owner._pOV_ZMENA_VLASTNIKA_DATUM = value;
			}


            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		    public static Int32 OpenAccessEnhancedGet_pRIMO(EntityZADANKY owner)
		    {
                if (owner.OpenAccessEnhancedFlags > 0)
                {
                    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager52 = owner.OpenAccessEnhancedStateManager;
                    if (stateManager52 != null)
                    {
                        int openAccessEnhancedFieldIndex52 = 52 + OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager52.IsLoaded(owner, openAccessEnhancedFieldIndex52))
                        {
                            return stateManager52.GetField<Int32>(owner, openAccessEnhancedFieldIndex52, owner._pRIMO);
                        }
                    }
                }
		        return owner._pRIMO;
		    }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		    public static void OpenAccessEnhancedSet_pRIMO(EntityZADANKY owner, Int32 value)
		    {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager52 = owner.OpenAccessEnhancedStateManager;
                if (stateManager52 != null)
                {
                    stateManager52.SetField<Int32>(owner, 52 + OpenAccessEnhancedInheritedFieldCount, owner._pRIMO, value);
                    return;
                }
		        owner._pRIMO = value;
		    }


		    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static System.String OpenAccessEnhancedGet_sTAV_ZADANKY(EntityZADANKY owner)
			{
				if (owner.OpenAccessEnhancedFlags > 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager53 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager53 != null)
				    {
                        int openAccessEnhancedFieldIndex53 = 53 + OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager53.IsLoaded(owner, openAccessEnhancedFieldIndex53))
                        {
                            return stateManager53.GetStringField(owner, openAccessEnhancedFieldIndex53, owner._sTAV_ZADANKY);
                        }
                    }
				}
				return owner._sTAV_ZADANKY;
			}

			[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static void OpenAccessEnhancedSet_sTAV_ZADANKY(EntityZADANKY owner, System.String value)
			{
				if (owner.OpenAccessEnhancedFlags != 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager53 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager53 != null)
				    {
				        stateManager53.SetStringField(owner, 53 + OpenAccessEnhancedInheritedFieldCount, owner._sTAV_ZADANKY, value);
				        return;
				    }
				}
				owner._sTAV_ZADANKY = value;
			}


            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public static Nullable<System.Boolean> OpenAccessEnhancedGet_tESTOVACI_VERZE(EntityZADANKY owner)
            {
                if (owner.OpenAccessEnhancedFlags > 0)
                {
                    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager54 = owner.OpenAccessEnhancedStateManager;
                    if (stateManager54 != null)
                    {
                        int openAccessEnhancedFieldIndex54 = 54 + OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager54.IsLoaded(owner, openAccessEnhancedFieldIndex54))
                        {
                            return stateManager54.GetNullableField<System.Boolean>(owner, openAccessEnhancedFieldIndex54, owner._tESTOVACI_VERZE);
                        }
                    }
                }
                return owner._tESTOVACI_VERZE;
            }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            public static void OpenAccessEnhancedSet_tESTOVACI_VERZE(EntityZADANKY owner, Nullable<System.Boolean> value)
            {
                if (owner.OpenAccessEnhancedFlags != 0)
                {
                    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager54 = owner.OpenAccessEnhancedStateManager;
                    if (stateManager54 != null)
                    {
                        stateManager54.SetNullableField<System.Boolean>(owner, 54 + OpenAccessEnhancedInheritedFieldCount, owner._tESTOVACI_VERZE, value);
                        return;
                    }
                }
                owner._tESTOVACI_VERZE = value;
            }


            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static System.String OpenAccessEnhancedGet_uPLATNENI_SLEVY_BONUS(EntityZADANKY owner)
			{
				if (owner.OpenAccessEnhancedFlags > 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager55 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager55 != null)
				    {
                        int openAccessEnhancedFieldIndex55 = 55 + OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager55.IsLoaded(owner, openAccessEnhancedFieldIndex55))
                        {
                            return stateManager55.GetStringField(owner, openAccessEnhancedFieldIndex55, owner._uPLATNENI_SLEVY_BONUS);
                        }
                    }
				}
				return owner._uPLATNENI_SLEVY_BONUS;
			}

			[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static void OpenAccessEnhancedSet_uPLATNENI_SLEVY_BONUS(EntityZADANKY owner, System.String value)
			{
				if (owner.OpenAccessEnhancedFlags != 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager55 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager55 != null)
				    {
				        stateManager55.SetStringField(owner, 55 + OpenAccessEnhancedInheritedFieldCount, owner._uPLATNENI_SLEVY_BONUS, value);
				        return;
				    }
				}
				owner._uPLATNENI_SLEVY_BONUS = value;
			}


            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static System.String OpenAccessEnhancedGet_uPLATNENI_SLEVY_BONUS_DATUM(EntityZADANKY owner)
			{
				if (owner.OpenAccessEnhancedFlags > 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager56 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager56 != null)
				    {
                        int openAccessEnhancedFieldIndex56 = 56 + OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager56.IsLoaded(owner, openAccessEnhancedFieldIndex56))
                        {
                            return stateManager56.GetStringField(owner, openAccessEnhancedFieldIndex56, owner._uPLATNENI_SLEVY_BONUS_DATUM);
                        }
                    }
				}
				return owner._uPLATNENI_SLEVY_BONUS_DATUM;
			}

			[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static void OpenAccessEnhancedSet_uPLATNENI_SLEVY_BONUS_DATUM(EntityZADANKY owner, System.String value)
			{
				if (owner.OpenAccessEnhancedFlags != 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager56 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager56 != null)
				    {
				        stateManager56.SetStringField(owner, 56 + OpenAccessEnhancedInheritedFieldCount, owner._uPLATNENI_SLEVY_BONUS_DATUM, value);
				        return;
				    }
				}
				owner._uPLATNENI_SLEVY_BONUS_DATUM = value;
			}


            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static System.String OpenAccessEnhancedGet_uZAVRENO_V_MISTO(EntityZADANKY owner)
			{
				if (owner.OpenAccessEnhancedFlags > 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager57 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager57 != null)
				    {
                        int openAccessEnhancedFieldIndex57 = 57 + OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager57.IsLoaded(owner, openAccessEnhancedFieldIndex57))
                        {
                            return stateManager57.GetStringField(owner, openAccessEnhancedFieldIndex57, owner._uZAVRENO_V_MISTO);
                        }
                    }
				}
				return owner._uZAVRENO_V_MISTO;
			}

			[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static void OpenAccessEnhancedSet_uZAVRENO_V_MISTO(EntityZADANKY owner, System.String value)
			{
				if (owner.OpenAccessEnhancedFlags != 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager57 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager57 != null)
				    {
				        stateManager57.SetStringField(owner, 57 + OpenAccessEnhancedInheritedFieldCount, owner._uZAVRENO_V_MISTO, value);
				        return;
				    }
				}
				owner._uZAVRENO_V_MISTO = value;
			}


            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static System.String OpenAccessEnhancedGet_vERZE_PROGRAMU(EntityZADANKY owner)
			{
				if (owner.OpenAccessEnhancedFlags > 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager58 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager58 != null)
				    {
                        int openAccessEnhancedFieldIndex58 = 58 + OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager58.IsLoaded(owner, openAccessEnhancedFieldIndex58))
                        {
                            return stateManager58.GetStringField(owner, openAccessEnhancedFieldIndex58, owner._vERZE_PROGRAMU);
                        }
                    }
				}
				return owner._vERZE_PROGRAMU;
			}

			[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static void OpenAccessEnhancedSet_vERZE_PROGRAMU(EntityZADANKY owner, System.String value)
			{
				if (owner.OpenAccessEnhancedFlags != 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager58 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager58 != null)
				    {
				        stateManager58.SetStringField(owner, 58 + OpenAccessEnhancedInheritedFieldCount, owner._vERZE_PROGRAMU, value);
				        return;
				    }
				}
				owner._vERZE_PROGRAMU = value;
			}


		    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		    public static bool OpenAccessEnhancedGet_zASLANO_DO_CIS(EntityZADANKY owner)
		    {
                if (owner.OpenAccessEnhancedFlags > 0)
                {
                    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager59 = owner.OpenAccessEnhancedStateManager;
                    if (stateManager59 != null)
                    {
                        int openAccessEnhancedFieldIndex59 = 59 + OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager59.IsLoaded(owner, openAccessEnhancedFieldIndex59))
                        {
                            return stateManager59.GetField<bool>(owner, openAccessEnhancedFieldIndex59, owner._zASLANO_DO_CIS);
                        }
                    }
                }
		        return owner._zASLANO_DO_CIS;
		    }

            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		    public static void OpenAccessEnhancedSet_zASLANO_DO_CIS(EntityZADANKY owner, bool value)
		    {
                if (owner.OpenAccessEnhancedFlags != 0)
                {
                    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager59 = owner.OpenAccessEnhancedStateManager;
                    if (stateManager59 != null)
                    {
                        stateManager59.SetField<bool>(owner, 59 + OpenAccessEnhancedInheritedFieldCount, owner._zASLANO_DO_CIS, value);
                        return;
                    }
                }
		        owner._zASLANO_DO_CIS = value;
            }


            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static System.String OpenAccessEnhancedGet_zMENA_ADRESY_DATUM(EntityZADANKY owner)
			{
				if (owner.OpenAccessEnhancedFlags > 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager60 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager60 != null)
				    {
                        int openAccessEnhancedFieldIndex60 = 60 + OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager60.IsLoaded(owner, openAccessEnhancedFieldIndex60))
                        {
                            return stateManager60.GetStringField(owner, openAccessEnhancedFieldIndex60, owner._zMENA_ADRESY_DATUM);
                        }
                    }
				}
				return owner._zMENA_ADRESY_DATUM;
			}

			[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static void OpenAccessEnhancedSet_zMENA_ADRESY_DATUM(EntityZADANKY owner, System.String value)
			{
				if (owner.OpenAccessEnhancedFlags != 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager60 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager60 != null)
				    {
				        stateManager60.SetStringField(owner, 60 + OpenAccessEnhancedInheritedFieldCount, owner._zMENA_ADRESY_DATUM, value);
				        return;
				    }
				}
				owner._zMENA_ADRESY_DATUM = value;
			}


            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static System.String OpenAccessEnhancedGet_zMENA_ADRESY_TEXT(EntityZADANKY owner)
			{
				if (owner.OpenAccessEnhancedFlags > 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager61 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager61 != null)
				    {
                        int openAccessEnhancedFieldIndex61 = 61 + OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager61.IsLoaded(owner, openAccessEnhancedFieldIndex61))
                        {
                            return stateManager61.GetStringField(owner, openAccessEnhancedFieldIndex61, owner._zMENA_ADRESY_TEXT);
                        }
                    }
				}
				return owner._zMENA_ADRESY_TEXT;
			}

			[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static void OpenAccessEnhancedSet_zMENA_ADRESY_TEXT(EntityZADANKY owner, System.String value)
			{
				if (owner.OpenAccessEnhancedFlags != 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager61 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager61 != null)
				    {
				        stateManager61.SetStringField(owner, 61 + OpenAccessEnhancedInheritedFieldCount, owner._zMENA_ADRESY_TEXT, value);
				        return;
				    }
				}
				owner._zMENA_ADRESY_TEXT = value;
			}


            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static System.String OpenAccessEnhancedGet_zMENA_EVIDENCNIHO_CISLA(EntityZADANKY owner)
			{
				if (owner.OpenAccessEnhancedFlags > 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager62 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager62 != null)
				    {
                        int openAccessEnhancedFieldIndex62 = 62 + OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager62.IsLoaded(owner, openAccessEnhancedFieldIndex62))
                        {
                            return stateManager62.GetStringField(owner, openAccessEnhancedFieldIndex62, owner._zMENA_EVIDENCNIHO_CISLA);
                        }
                    }
				}
				return owner._zMENA_EVIDENCNIHO_CISLA;
			}

			[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static void OpenAccessEnhancedSet_zMENA_EVIDENCNIHO_CISLA(EntityZADANKY owner, System.String value)
			{
				if (owner.OpenAccessEnhancedFlags != 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager62 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager62 != null)
				    {
				        stateManager62.SetStringField(owner, 62 + OpenAccessEnhancedInheritedFieldCount, owner._zMENA_EVIDENCNIHO_CISLA, value);
				        return;
				    }
				}
				owner._zMENA_EVIDENCNIHO_CISLA = value;
			}


            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static System.String OpenAccessEnhancedGet_zMENA_EVIDENCNIHO_CISLA_DATUM(EntityZADANKY owner)
			{
				if (owner.OpenAccessEnhancedFlags > 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager63 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager63 != null)
				    {
                        int openAccessEnhancedFieldIndex63 = 63 + OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager63.IsLoaded(owner, openAccessEnhancedFieldIndex63))
                        {
                            return stateManager63.GetStringField(owner, openAccessEnhancedFieldIndex63, owner._zMENA_EVIDENCNIHO_CISLA_DATUM);
                        }
                    }
				}
				return owner._zMENA_EVIDENCNIHO_CISLA_DATUM;
			}

			[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static void OpenAccessEnhancedSet_zMENA_EVIDENCNIHO_CISLA_DATUM(EntityZADANKY owner, System.String value)
			{
				if (owner.OpenAccessEnhancedFlags != 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager63 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager63 != null)
				    {
				        stateManager63.SetStringField(owner, 63 + OpenAccessEnhancedInheritedFieldCount, owner._zMENA_EVIDENCNIHO_CISLA_DATUM, value);
				        return;
				    }
				}
				owner._zMENA_EVIDENCNIHO_CISLA_DATUM = value;
			}


            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static System.String OpenAccessEnhancedGet_zMENA_FREQUENCE_PLATBY(EntityZADANKY owner)
			{
				if (owner.OpenAccessEnhancedFlags > 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager64 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager64 != null)
				    {
                        int openAccessEnhancedFieldIndex64 = 64 + OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager64.IsLoaded(owner, openAccessEnhancedFieldIndex64))
                        {
                            return stateManager64.GetStringField(owner, openAccessEnhancedFieldIndex64, owner._zMENA_FREQUENCE_PLATBY);
                        }
                    }
				}
				return owner._zMENA_FREQUENCE_PLATBY;
			}

			[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static void OpenAccessEnhancedSet_zMENA_FREQUENCE_PLATBY(EntityZADANKY owner, System.String value)
			{
				if (owner.OpenAccessEnhancedFlags != 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager64 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager64 != null)
				    {
				        stateManager64.SetStringField(owner, 64 + OpenAccessEnhancedInheritedFieldCount, owner._zMENA_FREQUENCE_PLATBY, value);
				        return;
				    }
				}
				owner._zMENA_FREQUENCE_PLATBY = value;
			}


            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static System.String OpenAccessEnhancedGet_zMENA_FREQUENCE_PLATBY_DATUM(EntityZADANKY owner)
			{
				if (owner.OpenAccessEnhancedFlags > 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager65 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager65 != null)
				    {
                        int openAccessEnhancedFieldIndex65 = 65 + OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager65.IsLoaded(owner, openAccessEnhancedFieldIndex65))
                        {
                            return stateManager65.GetStringField(owner, openAccessEnhancedFieldIndex65, owner._zMENA_FREQUENCE_PLATBY_DATUM);
                        }
                    }
				}
				return owner._zMENA_FREQUENCE_PLATBY_DATUM;
			}

			[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static void OpenAccessEnhancedSet_zMENA_FREQUENCE_PLATBY_DATUM(EntityZADANKY owner, System.String value)
			{
				if (owner.OpenAccessEnhancedFlags != 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager65 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager65 != null)
				    {
				        stateManager65.SetStringField(owner, 65 + OpenAccessEnhancedInheritedFieldCount, owner._zMENA_FREQUENCE_PLATBY_DATUM, value);
				        return;
				    }
				}
				owner._zMENA_FREQUENCE_PLATBY_DATUM = value;
			}


            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static System.String OpenAccessEnhancedGet_zMENA_JMENA_DATUM(EntityZADANKY owner)
			{
				if (owner.OpenAccessEnhancedFlags > 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager66 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager66 != null)
				    {
                        int openAccessEnhancedFieldIndex66 = 66 + OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager66.IsLoaded(owner, openAccessEnhancedFieldIndex66))
                        {
                            return stateManager66.GetStringField(owner, openAccessEnhancedFieldIndex66, owner._zMENA_JMENA_DATUM);
                        }
                    }
				}
				return owner._zMENA_JMENA_DATUM;
			}

			[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static void OpenAccessEnhancedSet_zMENA_JMENA_DATUM(EntityZADANKY owner, System.String value)
			{
				if (owner.OpenAccessEnhancedFlags != 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager66 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager66 != null)
				    {
				        stateManager66.SetStringField(owner, 66 + OpenAccessEnhancedInheritedFieldCount, owner._zMENA_JMENA_DATUM, value);
				        return;
				    }
				}
				owner._zMENA_JMENA_DATUM = value;
			}


            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static System.String OpenAccessEnhancedGet_zMENA_JMENA_TEXT(EntityZADANKY owner)
			{
				if (owner.OpenAccessEnhancedFlags > 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager67 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager67 != null)
				    {
                        int openAccessEnhancedFieldIndex67 = 67 + OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager67.IsLoaded(owner, openAccessEnhancedFieldIndex67))
                        {
                            return stateManager67.GetStringField(owner, openAccessEnhancedFieldIndex67, owner._zMENA_JMENA_TEXT);
                        }
                    }
				}
				return owner._zMENA_JMENA_TEXT;
			}

			[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static void OpenAccessEnhancedSet_zMENA_JMENA_TEXT(EntityZADANKY owner, System.String value)
			{
				if (owner.OpenAccessEnhancedFlags != 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager67 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager67 != null)
				    {
				        stateManager67.SetStringField(owner, 67 + OpenAccessEnhancedInheritedFieldCount, owner._zMENA_JMENA_TEXT, value);
				        return;
				    }
				}
				owner._zMENA_JMENA_TEXT = value;
			}


            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static System.String OpenAccessEnhancedGet_zMENA_KORESPOND_ADRESY_DATUM(EntityZADANKY owner)
			{
				if (owner.OpenAccessEnhancedFlags > 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager68 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager68 != null)
				    {
                        int openAccessEnhancedFieldIndex68 = 68 + OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager68.IsLoaded(owner, openAccessEnhancedFieldIndex68))
                        {
                            return stateManager68.GetStringField(owner, openAccessEnhancedFieldIndex68, owner._zMENA_KORESPOND_ADRESY_DATUM);
                        }
                    }
				}
				return owner._zMENA_KORESPOND_ADRESY_DATUM;
			}

			[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static void OpenAccessEnhancedSet_zMENA_KORESPOND_ADRESY_DATUM(EntityZADANKY owner, System.String value)
			{
				if (owner.OpenAccessEnhancedFlags != 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager68 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager68 != null)
				    {
				        stateManager68.SetStringField(owner, 68 + OpenAccessEnhancedInheritedFieldCount, owner._zMENA_KORESPOND_ADRESY_DATUM, value);
				        return;
				    }
				}
				owner._zMENA_KORESPOND_ADRESY_DATUM = value;
			}


            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
			public static System.String OpenAccessEnhancedGet_zMENA_KORESPOND_ADRESY_TEXT(EntityZADANKY owner)
			{
				if (owner.OpenAccessEnhancedFlags > 0)
				{
				    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager69 = owner.OpenAccessEnhancedStateManager;
				    if (stateManager69 != null)
				    {
                        int openAccessEnhancedFieldIndex69 = 69 + OpenAccessEnhancedInheritedFieldCount;
                        if (!stateManager69.IsLoaded(owner, openAccessEnhancedFieldIndex69))
                        {
                            return stateManager69.GetStringField(owner, openAccessEnhancedFieldIndex69, owner._zMENA_KORESPOND_ADRESY_TEXT);
                        }
                    }
				}
				return owner._zMENA_KORESPOND_ADRESY_TEXT;
			}
		}

}
