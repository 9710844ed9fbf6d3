/*
 * Models the company list of the Topal REST interface. Each TopalMandant carries address and
 * settings fields plus nested TopalGeschäftsjahr and TopalVatPeriod lists, which Newtonsoft.Json
 * fills from the fiscalYears and vatPeriods arrays in the same response. TopalMWSTSchlüssel is a
 * separate record type and is not nested inside the company. All classes are plain property bags
 * with empty constructors, so the serializer creates them and sets each property whose JSON key
 * matches its JsonProperty name.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.TopalRESTSchnittstelle.Daten;

/// <summary>
/// Gegeben eine List von Mandanten.
/// GET srv/companies : Query all the company with required configurations
/// !Hinweise!
/// Es gibt keine dynamische Pg Datenbanskonfigurationsobjekte.
/// Die PG Datenbanksverwendung wird nach dem csv Import im TopalSoftwareService bestimmt
/// </summary>
public class TopalMandant
{

    #region Public properties

    [JsonProperty("id")]
    public int Id { get; set; }

    [JsonProperty("guid")]
    public string Guid { get; set; }

    [JsonProperty("fiscalYearFID")]
    public int? FiscalYearFID { get; set; }

    [JsonProperty("currencyFID")]
    public int? CurrencyFID { get; set; }

    [JsonProperty("name")]
    public string Name { get; set; }

    [JsonProperty("code")]
    public string Code { get; set; }

    [JsonProperty("person")]
    public string Person { get; set; }

    [JsonProperty("city")]
    public string City { get; set; }

    [JsonProperty("street")]
    public string Street { get; set; }

    [JsonProperty("remarks")]
    public string Remarks { get; set; }

    [JsonProperty("telephone")]
    public string Telephone { get; set; }

    [JsonProperty("zip")]
    public string Zip { get; set; }

    [JsonProperty("vatNumber")]
    public string VatNumber { get; set; }

    /// <summary>
    /// Newtonsoft.Json parses the timestamp strings into DateTime; a missing key leaves null.
    /// </summary>
    [JsonProperty("backupTS")]
    public DateTime? BackupTS { get; set; }

    [JsonProperty("lastTimestamp")]
    public DateTime? LastTimestamp { get; set; }

    [JsonProperty("isDiscountSwissRounded")]
    public bool? IsDiscountSwissRounded { get; set; }

    [JsonProperty("isKCSwissRounded")]
    public bool? IsKCSwissRounded { get; set; }

    [JsonProperty("isTemplate")]
    public bool? IsTemplate { get; set; }

    [JsonProperty("isVATSwissRounded")]
    public bool? IsVATSwissRounded { get; set; }

    [JsonProperty("vatAgreed")]
    public bool? VatAgreed { get; set; }

    [JsonProperty("vatPaymentBased")]
    public bool? VatPaymentBased { get; set; }

    [JsonProperty("vatRequired")]
    public bool? VatRequired { get; set; }

    /// <summary>
    /// The key "vatSimplefied" is matched literally; any other spelling in the response leaves this
    /// null without an error.
    /// </summary>
    [JsonProperty("vatSimplefied")]
    public bool? VatSimplefied { get; set; }

    [JsonProperty("isCurrent")]
    public bool? IsCurrent { get; set; }

    [JsonProperty("isPasswordProtected")]
    public bool? IsPasswordProtected { get; set; }

    [JsonProperty("currencyCode")]
    public string CurrencyCode { get; set; }

    /// <summary>
    /// The constructor does not initialize this list, so a missing fiscalYears key leaves null and
    /// callers must check before enumerating; VatPeriods behaves the same way.
    /// </summary>
    [JsonProperty("fiscalYears")]
    public List<TopalGeschäftsjahr> Geschäftsjahre { get; set; }

    [JsonProperty("vatPeriods")]
    public List<TopalVatPeriod> VatPeriods { get; set; }

    #endregion Public properties

    #region Constructors and Destructors

    public TopalMandant()
    {
    }

    #endregion Constructors and Destructors

}

/// <summary>
/// GE Topal pro mandant Geschäftsjahre.
/// </summary>
public class TopalGeschäftsjahr
{

    #region Public properties

    [JsonProperty("id")]
    public int Id { get; set; }

    [JsonProperty("name")]
    public string Name { get; set; }

    /// <summary>
    /// DateFrom and DateUntil are non-nullable. A missing key gives DateTime.MinValue, and a JSON
    /// null makes Newtonsoft.Json throw while it deserializes the whole company.
    /// </summary>
    [JsonProperty("dateFrom")]
    public DateTime DateFrom { get; set; }

    [JsonProperty("dateUntil")]
    public DateTime DateUntil { get; set; }

    /// <summary>
    /// Unlike DateFrom and DateUntil, this document date range is nullable, so it may be absent
    /// without an error.
    /// </summary>
    [JsonProperty("docDateFrom")]
    public DateTime? DocDateFrom { get; set; }

    [JsonProperty("docDateUntil")]
    public DateTime? DocDateUntil { get; set; }

    [JsonProperty("closed")]
    public bool? Closed { get; set; }

    #endregion Public properties

    #region Constructors and Destructors

    public TopalGeschäftsjahr()
    {
    }

    #endregion Constructors and Destructors

}

/// <summary>
/// Je Mandant eine Liste von Liste von MWST periodepe die das Jahr unterteilen.
/// </summary>
public class TopalVatPeriod
{

    #region Public properties

    [JsonProperty("id")]
    public int? Id { get; set; }

    /// <summary>
    /// The class stores only a start date; a period carries no end date of its own.
    /// </summary>
    [JsonProperty("dateFrom")]
    public DateTime? DateFrom { get; set; }

    #endregion Public properties

    #region Constructors and Destructors

    public TopalVatPeriod()
    {
    }

    #endregion Constructors and Destructors

}

/// <summary>
/// One tax code record. Id must be a number, while the account reference, the flags and the Quote
/// and Rate amounts are nullable and stay null when missing.
/// </summary>
public class TopalMWSTSchlüssel
{

    #region Public properties

    [JsonProperty("id")]
    public int Id { get; set; }

    [JsonProperty("accountFID")]
    public int? AccountFID { get; set; }

    [JsonProperty("code")]
    public string Code { get; set; }

    [JsonProperty("description")]
    public string Description { get; set; }

    [JsonProperty("isInclusive")]
    public bool? IsInclusive { get; set; }

    [JsonProperty("isInputTax")]
    public bool? IsInputTax { get; set; }

    [JsonProperty("quote")]
    public decimal? Quote { get; set; }

    [JsonProperty("rate")]
    public decimal? Rate { get; set; }

    #endregion Public properties

    #region Constructors and Destructors

    public TopalMWSTSchlüssel()
    {
    }

    #endregion Constructors and Destructors

}
