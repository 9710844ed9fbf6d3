/*
 * Shared Json.NET wrapper that uses one settings object for both serializing and deserializing.
 * The settings are built on first use unless replaced through the setter. They report unknown
 * members as errors, and SerializerError marks each JsonSerializationException as handled so
 * deserialization continues past it.
 */
using Newtonsoft.Json.Serialization;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Common
{
	using System;
	using Newtonsoft.Json;

	public static class JSONKonvertierer
	{
		private static JsonSerializerSettings mJsonEinstellungen;

		public static TYP DeserialisiereObjekt<TYP>(string pJson)
		{
			try
			{
			    TYP lPerson = JsonConvert.DeserializeObject<TYP>(pJson, JsonEinstellungen);

			    return lPerson;
			}
			catch (Exception lEx)
			{
				// Any remaining failure is wrapped together with the full input text.
				throw new ApplicationException("Der folgende Text kann nicht in JSON konvertiert werden:\n" + pJson, lEx);
			}
		}
		
		public static string SerialisiereObjekt(object pPerson)
		{
			string lJson = JsonConvert.SerializeObject(pPerson, JsonEinstellungen);

			return lJson;
		}

		public static JsonSerializerSettings JsonEinstellungen
		{
			get
			{
				if (mJsonEinstellungen == null)
				{
					mJsonEinstellungen = new JsonSerializerSettings();
					mJsonEinstellungen.Error += SerializerError;
					mJsonEinstellungen.MissingMemberHandling = MissingMemberHandling.Error;
				}

				return mJsonEinstellungen;
			}
			set
			{
				// Assigning null makes the next read build the default settings again.
				mJsonEinstellungen = value;
			}
		}

		private static void SerializerError(object sender, ErrorEventArgs e)
		{
			// Errors of any other type stay unhandled and reach the catch in DeserialisiereObjekt.
			if (!(e.ErrorContext.Error is JsonSerializationException)) return;
			e.ErrorContext.Handled = true;
		}
	}
}
