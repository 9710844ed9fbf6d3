/*
 * Defines the shape of cost unit records from the Topal REST interface, mapped key by key with
 * Newtonsoft.Json. TopalKostenträger derives from TopalCostUnit without adding members, so it
 * inherits every mapping and the IstKostenträger flag. Most flags and dates are nullable, so a
 * missing key leaves null instead of failing.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.TopalRESTSchnittstelle.Daten;

/// <summary>
/// Common base for cost units.
/// </summary>
public class TopalCostUnit
{
    /// <summary>
    /// A missing or null isProject value counts as false, so callers always get a plain bool; only
    /// an explicit true gives true.
    /// </summary>
    public bool IstKostenträger => IsProject ?? false;

    #region Public properties

    [JsonProperty("id")]
    public int Id { get; set; }

    [JsonProperty("code")]
    public string Code { get; set; }

    [JsonProperty("name")]
    public string Name { get; set; }

    [JsonProperty("comment")]
    public string Comment { get; set; }

    [JsonProperty("isGroup")]
    public bool? IsGroup { get; set; }

    [JsonProperty("isProject")]
    public bool? IsProject { get; set; }

    [JsonProperty("isInactive")]
    public bool? IsInactive { get; set; }

    [JsonProperty("startDate")]
    public DateTime? StartDate { get; set; }

    [JsonProperty("endDate")]
    public DateTime? EndDate { get; set; }

    [JsonProperty("parentId")]
    public int? ParentId { get; set; }

    [JsonProperty("groupId")]
    public int? GroupId { get; set; }

    /// <summary>
    /// The elements are untyped, so Newtonsoft.Json fills them with its own token objects or
    /// primitive values instead of a typed class.
    /// </summary>
    [JsonProperty("methods")]
    public List<object> Methods { get; set; }

    #endregion Public properties

    #region Constructors and Destructors

    public TopalCostUnit()
    {
    }

    #endregion Constructors and Destructors

}

/// <summary>
/// Kostenträger Gruppen
/// GET cac/fiscalYear/{FiscalYearFID}/costUnits/groups+projects : Query by the given FiscalYearFID
/// </summary>
public class TopalKostenträger : TopalCostUnit
{

    #region Constructors and Destructors

    public TopalKostenträger()
    {
    }

    #endregion Constructors and Destructors

}
