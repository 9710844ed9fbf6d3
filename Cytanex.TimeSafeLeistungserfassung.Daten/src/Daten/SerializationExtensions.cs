#nullable enable

using System;
using System.Xml;
using System.Runtime.Serialization;
using System.IO;
using System.ServiceModel;


namespace Cytanex.TimeSafeLeistungserfassung.Daten;

/// <summary>
/// Extension-Klasse für Serialisierung/Deserialisierung.
/// </summary>
public static class SerializationExtensions
{
  /// <summary>
  /// Serialisiert ein Objekt.
  /// </summary>
  /// <typeparam name="T">Der Objekttyp</typeparam>
  /// <param name="pObjekt">Zu serialisierendes Objekt</param>
  /// <returns>Serialisiertes Objekt</returns>
  public static string Serialisiere<T>(this T pObjekt)
  {
    // The runtime type is used instead of T, so derived instances are written with their own
    // contract; a null object throws here.
    var dataContractSerializer = new DataContractSerializer(pObjekt.GetType());
    // Raw XML
    using (var stringWriter = new StringWriter())
    {
      using (var xmlTextWriter = new XmlTextWriter(stringWriter))
      {
        dataContractSerializer.WriteObject(xmlTextWriter, pObjekt);
        // The text is read while the writer is still open; XmlTextWriter writes straight through,
        // so the result is complete here.
        return stringWriter.ToString();
      }
    }
  }

  /// <summary>
  /// Deserialisiert ein Objekt.
  /// </summary>
  /// <typeparam name="T">Der Objekttyp</typeparam>
  /// <param name="pSerialisiertesObjekt">Serialisierter String</param>
  /// <returns>Deserialisiertes Objekt vom Typ T</returns>
  public static T DeSerialisiere<T>(this string pSerialisiertesObjekt)
  {
    // typeof(T) must match the root contract that Serialisiere wrote, otherwise ReadObject throws
    // SerializationException.
    var dataContractSerializer = new DataContractSerializer(typeof(T));
    using (var stringReader = new StringReader(pSerialisiertesObjekt))
    {
      using (var xmlTextReader = new XmlTextReader(stringReader))
      {
        // DTDs are refused, so input with a DOCTYPE throws instead of being expanded.
        xmlTextReader.DtdProcessing = DtdProcessing.Prohibit;
        return (T)dataContractSerializer.ReadObject(xmlTextReader);
      }
    }
  }
}
