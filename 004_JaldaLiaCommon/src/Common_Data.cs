/*
 * Declares the shared callback signatures and enumerations used across the calculation, printing,
 * navigation and registration code. Many enum members carry a StringValue attribute that holds a
 * short code or display text, so code can map between a member and its text form instead of
 * relying on the member's number. Several enums fix explicit numbers or start at 1. That keeps
 * stored or compared values stable, and it means zero is not always a named member.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;

using System.Management;
using System.Security.Cryptography;
using BitFactory.Logging;

using Application = System.Windows.Forms.Application;
using ComboBox = System.Windows.Forms.ComboBox;
using Control = System.Windows.Forms.Control;
using FolderBrowserDialog = System.Windows.Forms.FolderBrowserDialog;
using FontStyle = System.Drawing.FontStyle;
using NumericUpDown = System.Windows.Forms.NumericUpDown;
using PrintDialog = System.Windows.Forms.PrintDialog;
using SelectionMode = System.Windows.Forms.SelectionMode;
using TabControl = System.Windows.Forms.TabControl;
using TabPage = System.Windows.Forms.TabPage;
using TreeView = System.Windows.Forms.TreeView;

namespace JaldaLia.Common
{
    #region Delegates

    public delegate double CalculateSlevaDOP(EnumPojistovna pojistovna);

    public delegate bool BeforeProcessDoplnkove(EnumPojistovna pojistovna);

    public delegate void BeforeProcessItemHandler(Enum value, ProcessArgs args);

    public delegate void FlagChangeHandler(EnumPojisteni flag, bool added);

    public delegate void GetExpressionHandler(EnumPojistovna pojistovna, EnumPojisteni pojisteni, ProcessArgs args);

    public delegate void ItemHandler(KeyValuePair<string, object> entry);

    public delegate void ListParamsDebugHandler(ObjectDictionary data);

    public delegate void NotifyCalculationResult(EnumPojistovna pojistovna, EnumPojisteni pojisteni, Hashtable values);

    public delegate void ParamChangeHandler(object o, string paramName);

    public delegate void PassProcessArgs(ProcessArgs args);

    public delegate void ProcessItemHandler(Enum value);

    public delegate void ProgressDelegate(string header, string message, int progress);

    public delegate void RowRead(SQLiteDataReader dataReader, ProcessArgs args);

    public delegate void UpdateCalculationHandlerUraz(EnumPojistovna pojistovna);

    /// <summary>
    /// Handlers report their outcome through the ref success flag, which the caller reads after the
    /// call. A handler that leaves it untouched keeps whatever value the caller set beforehand.
    /// </summary>
    public delegate void UpdateControlHandler(Control control, ref bool success);

    public delegate void UpdateTabbedControlHandler(TabControl tab, Control control, ref bool success);

    public delegate void UpdateTabPageHandler(TabPage page, ref bool success);

    /// <summary>
    /// The result is passed by ref so a handler can change the computed value in place, and the
    /// caller sees the adjusted number after the call.
    /// </summary>
    public delegate void VerifyCalculationResult(ref double result, EnumPojistovna pojistovna, Hashtable koeficienty);

    /// <summary>
    /// Has the shape of the Win32 EnumWindows callback, taking one window handle plus the caller's
    /// lParam; returning false stops the enumeration.
    /// </summary>
    public delegate bool EnumWindowsProc(IntPtr hWnd, IntPtr lParam);

    #endregion

    #region Enums

    /// <summary>
    /// DefaultValue names VcetneDPH, which is also the zero member, so the attribute and
    /// default(EnumDPH) agree.
    /// </summary>
    [DefaultValue(EnumDPH.VcetneDPH)]
    public enum EnumDPH
    {
        [StringValue("včetně DPH")]
        VcetneDPH = 0,

        [StringValue("bez DPH")]
        BezDPH,
    }

    public enum EnumDbConnection
    {
        ReferenceDb = 0,
        UserDb
    }

    /// <summary>
    /// DefaultValue names Neurcita, whose value is 2, but an unset field of this type holds 0,
    /// which is Nova. The attribute itself assigns nothing.
    /// </summary>
    [DefaultValue(EnumPojistnaCastkaHAV.Neurcita)]
    public enum EnumPojistnaCastkaHAV
    {
        [StringValue("NOV")]
        Nova = 0,

        [StringValue("CAS")]
        Casova,

        [StringValue("NULL")]
        Neurcita
    }

    /// <summary>
    /// Members are single bits meant to be OR-ed together. For example, LAN and PROXY together give
    /// 0x6, and testing for one state uses a bitwise AND against its member.
    /// </summary>
    [Flags]
    public enum EnumInternetConnectionState
    {
        INTERNET_CONNECTION_MODEM = 0x1,
        INTERNET_CONNECTION_LAN = 0x2,
        INTERNET_CONNECTION_PROXY = 0x4,
        INTERNET_RAS_INSTALLED = 0x10,
        INTERNET_CONNECTION_OFFLINE = 0x20,
        INTERNET_CONNECTION_CONFIGURED = 0x40
    }

    /// <summary>
    /// Numbering starts at 1, so default(EnumKoeficient) is 0 and matches no named member.
    /// </summary>
    public enum EnumKoeficient
    {
        [StringValue("CASTKA")]
        Castka = 1,

        [StringValue("BONUS")]
        Bonus
    }

    public enum EnumNavigationDirection
    {
        ToUnknown = 0,
        ToFormPruvodceVypoctem,
        ToFormSmluvniData,
        ToFormMainMenu
    }

    public enum EnumPersonType
    {
        Pojistnik,
        Vlastnik,
        Drzitel,
        KorespondencniPojistnik
    }

    /// <summary>
    /// Member order sets the numbers implicitly, from Povinne = 0 to Hlodavci = 11, so inserting or
    /// reordering members changes every later value.
    /// </summary>
    public enum EnumPojisteni
    {
        #region edit here any specification change

        [StringValue("POV")]
        Povinne,

        [StringValue("HAV")]
        Havarijni,

        [StringValue("CS")]
        CelniSklo,

        [StringValue("DOP")]
        Doplnkove,

        [StringValue("AS")]
        AsistencniSluzba,

        [StringValue("PU")]
        Uraz,

        [StringValue("ZP")]
        Zavazadla,   

        [StringValue("NV")]
        NahradniVozidlo,

        [StringValue("ZIVU")]
        ZivelneUdalosti,

        [StringValue("STZV")]
        StretSeZveri,

        [StringValue("ODCIZ")]
        OdcizeniVozidla,

        [StringValue("HLOD")]
        Hlodavci

        #endregion
    }

    /// <summary>
    /// Shares its StringValue codes with the matching EnumPojisteni members but not their numbers:
    /// AsistencniSluzba is 0 here and 4 there. Converting between the two by integer cast therefore
    /// lands on the wrong member, while matching by code ("AS" to "AS") works. Member names also
    /// differ in one place: ZivelnaUdalost here versus ZivelneUdalosti there.
    /// </summary>
    public enum EnumDOP
    {
        [StringValue("AS")]
        AsistencniSluzba = 0,

        [StringValue("PU")]
        Uraz,

        [StringValue("ZP")]
        Zavazadla,        

        [StringValue("NV")]
        NahradniVozidlo,

        [StringValue("ZIVU")]
        ZivelnaUdalost,

        [StringValue("STZV")]
        StretSeZveri,

        [StringValue("ODCIZ")]
        OdcizeniVozidla,

        [StringValue("HLOD")]
        Hlodavci
    }

    /// <summary>
    /// As with EnumPojistnaCastkaHAV, the declared default Neurcity is 2, while the zero value is
    /// Minimalni.
    /// </summary>
    [DefaultValue(EnumPojistnyLimitPOV.Neurcity)]
    public enum EnumPojistnyLimitPOV
    {
        [StringValue("MIN")]
        Minimalni = 0,

        [StringValue("MAX")]
        Maximalni,

        [StringValue("ZADNY")]
        Neurcity
    }

    /// <summary>
    /// Numbers run from 1 to 7, ALLIANZ through AXA, then GENERALI is fixed at 9, leaving 8 unused.
    /// Inserting a member before AXA would shift the later implicit values but not GENERALI or
    /// UNIQA.
    /// </summary>
    public enum EnumPojistovna
    {
        [StringValue("Allianz")]
        ALLIANZ = 1,

        [StringValue("ČP")]
        CP,

        [StringValue("ČPP")]
        CPP,

        [StringValue("ČSOB")]
        CSOB,

        [StringValue("Kooperativa")]
        KOOPERATIVA,

        [StringValue("DIRECT")]
        DIRECT,

        [StringValue("AXA")]
        AXA,

        [StringValue("Generali")]
        GENERALI = 9,

        [StringValue("UNIQA")]
        UNIQA,
    }

    public enum EnumPrintMode
    {
        DirectToPrinter,

        DirectThroughPDF
    }

    public enum EnumRegistrationResult
    {
        Unknown = 0,
        ConfigValid, //registrace je zaregistrována v konfiguraci jako platná
        ConfigInvalid, //registrace je zaregistrována v konfiguraci jako neplatná
        InternetRegistrationValid, //registrace je platná v centrále jaldalia
        InternetRegistrationInvalid //registrace je neplatná v centrále jaldalia
    }

    public enum EnumSplatnost
    {
        Rocne = 0,
        Pololetne,
        Ctvrtletne,
    }

    public enum EnumSpoluucastHAV
    {
        [StringValue("5P")]
        Procent5,

        [StringValue("10P")]
        Procent10
    }

    public enum EnumUserType
    {
        Unknown = 0,
        NewUser,
        ExistingUser
    }

    /// <summary>
    /// The numbers follow the codes: OsobniUcely is 1 with "A1", Taxi is 5 with "A5" and OffRaod is
    /// 11 with "A11".
    /// </summary>
    public enum EnumUzitiVozidla
    {
        [StringValue("A1")]
        OsobniUcely = 1,

        [StringValue("A2")]
        PodnikatelskaCinnost,

        [StringValue("A3")]
        PravoSPrednostiVJizde,

        [StringValue("A4")]
        NebezpecnyNaklad,

        [StringValue("A5")]
        Taxi,

        [StringValue("A6")]
        Pujcovny,

        [StringValue("A7")]
        Autoskoly,

        [StringValue("A8")]
        HistorickeVozidlo,

        [StringValue("A9")]
        VozidlaDoRoku1952,

        [StringValue("A10")]
        VozidlaProCisteniKomunikaci,

        [StringValue("A11")]
        OffRaod
    }

    /// <summary>
    /// Unknown is the zero member, so default(EnumVinkulace) is Unknown, and its StringValue is
    /// prompt text rather than a name.
    /// </summary>
    public enum EnumVinkulace
    {
        [StringValue("Vyberte...")]
        Unknown,

        [StringValue("ALD Automotive s.r.o.")]
        ALDAutomotive,

        [StringValue("CETELEM ČR, a.s.")]
        CetelemCR,

        [StringValue("Credium, a.s.")]
        Credium,

        [StringValue("ČSOB Leasing, a.s. - leasing")]
        CSOBLeasing,

        [StringValue("ČSOB Leasing, a.s. - úvěr")]
        CSOBUver,

        [StringValue("ESSOX s.r.o.")]
        ESSOX,

        [StringValue("GE Money Auto, s.r.o.")]
        GEMoneyAuto,

        [StringValue("Home Credit a.s.")]
        HomeCredit,

        [StringValue("Raiffeisen - Leasing, s.r.o.")]
        RaiffeisenLeasing,

        [StringValue("S Autoleasing, a.s.")]
        SAutoleasing,

        [StringValue("UniCredit Leasing CZ, a.s.")]
        UniCreditLeasingCZ
    }

    public enum EnumVinkulaceSource
    {
        [StringValue("Pojistníka")]
        Pojistnik,

        [StringValue("Vlastníka")]
        Vlastnik,

        [StringValue("Držitele")]
        Drzitel,
    }

    /// <summary>
    /// Both numbers are explicit, so reordering the members keeps Prevodem at 0 and Poukazkou at 1.
    /// </summary>
    public enum EnumZpusobPlatby
    {
        Prevodem = 0,

        Poukazkou = 1
    }

    public enum EnumPojistnik
    {
        [StringValue("RČ")]
        RodneCislo,

        [StringValue("IČ")]
        IC,

        [StringValue("Cizinec")]
        Cizinec,

        [StringValue("Cizinec IČ")]
        CizinecIC
    }

    #endregion
}
