using System;
using System.IO;
using System.Xml.Serialization;

namespace Cytanex.TimeSafeLeistungserfassung.Common
{
    /// <summary>
    /// Genelle Basisklasse für serialisierbare Objekte.
    /// </summary>
    public abstract class SerialisierbareKlasse
    {
        public class GeändertEventArgs : EventArgs
        {
            public static readonly GeändertEventArgs Empty = new GeändertEventArgs();

            public GeändertEventArgs()
                : base()
            {
            }
        }

        public event GeändertEventHandler<GeändertEventArgs> Geändert;

        /// <summary>
        /// Delegate für den Event GeändertEvent.
        /// </summary>
        public delegate void GeändertEventHandler<GenerischerParameterTyp>(SerialisierbareKlasse pQuelle, GenerischerParameterTyp pParameter);

        /// <summary>
        /// Serialisierung des Objektes in eine Zeichenfolge.
        /// </summary>
        /// <returns>Objekt in Zeichenfolge.</returns>
        public string Serialisieren()
        {
            XmlSerializer vSerializer = new XmlSerializer(this.GetType());
            using (StringWriter vStringWriter = new StringWriter())
            {
                vSerializer.Serialize(vStringWriter, this);
                return vStringWriter.ToString();
            }
        }

        /// <summary>
        /// Hilfsmethode zur Erzeugung des Objektes aus der Zeichenfolge.
        /// </summary>
        /// <param name="pSerialisierteForm">Zeichenfolge aus welcher das Objekt erstellt werden soll.</param>
        /// <param name="pTyp">Der zu erstellende Typ.</param>
        /// <param name="pStandardInstanz">Falls die Deserialisierung nicht gelingt wird dieses Objekt zurückgegeben.</param>
        /// <returns>Das erstellte Objekt.</returns>
        protected static SerialisierbareKlasse ErzeugeAusText(string pSerialisierteForm, Type pTyp, SerialisierbareKlasse pStandardInstanz = null)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(pSerialisierteForm))
                {
                    return pStandardInstanz;
                }

                using (StringReader vStringReader = new StringReader(pSerialisierteForm))
                {
                    XmlSerializer vSerializer = new XmlSerializer(pTyp);
                    return (SerialisierbareKlasse)vSerializer.Deserialize(vStringReader);
                }
            }
            catch
            {
                if (pStandardInstanz == null)
                {
                    throw;
                }
                return pStandardInstanz;
            }
        }

        /// <summary>
        /// Löst den Event Geändert aus.
        /// </summary>
        /// <param name="pParameter">Der Parameter für den Event Geändert.</param>
        protected virtual void OnGeändert(GeändertEventArgs pParameter)
        {
            GeändertEventHandler<GeändertEventArgs> vGeändertEventHandler = Geändert;
            if (vGeändertEventHandler != null)
            {
                vGeändertEventHandler(this, pParameter);
            }
        }
    }
}
