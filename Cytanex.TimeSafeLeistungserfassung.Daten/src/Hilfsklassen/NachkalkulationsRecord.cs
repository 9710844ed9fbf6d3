using System;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Hilfsklassen
{
    /// <summary>
    /// Record der Nachkalkulations-Zahlen.
    /// </summary>
    public class NachkalkulationsRecord
    {
        private decimal? mErtrag;

        private decimal mAufwand;

        private decimal mErtragVerrechnetBezahlt;
        private decimal mErtragVerrechnetNichtBezahlt;
        private decimal mErtragNichtVerrechnet;
        private bool mEreignisseMelden = true;

        #region Konstruktoren

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="NachkalkulationsRecord" />-Klasse mit den übergebenen Parametern.
        /// </summary>
        /// <param name="pRecordTyp">Haupt-Überschrift des Records.</param>
        public NachkalkulationsRecord(
            NachkalkulationsRecord.RecordTyp pRecordTyp)
        {
            this.Art = pRecordTyp;
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Liefert oder setzt die Eigenschaft Ertrag
        /// </summary>
        public decimal Ertrag
        {
            get
            {
                // An explicitly set Ertrag overrides the sum of the three parts until it is set
                // again; it cannot be cleared back to the computed value through this setter.
                if (this.mErtrag.HasValue)
                {
                    return this.mErtrag.Value;
                }

                return this.mErtragNichtVerrechnet + this.mErtragVerrechnetNichtBezahlt +
                       this.mErtragVerrechnetBezahlt;
            }
            set
            {
                this.mErtrag = value;
            }
        }

        /// <summary>
        /// Liefert oder setzt die Eigenschaft Aufwand
        /// </summary>
        public decimal Aufwand
        {
            get
            {
                return this.mAufwand;
            }
            set
            {
                this.mAufwand = value;
                this.OnAufwandGeändert();
            }
        }

        /// <summary>
        /// Liefert den Gewinn (Ertrag - Aufwand).
        /// </summary>
        public decimal Gewinn
        {
            get { return this.Ertrag - this.Aufwand; }
        }


        /// <summary>
        /// Liefert die Umsatzrentabilität.
        /// </summary>
        /// <example>100 / (Ertrag/(Ertrag - Aufwand))</example>
        public decimal? Umsatzrentabilität
        {
            get
            {
                // Algebraically this equals 100·Gewinn/Ertrag: Ertrag 200 and Aufwand 150 give
                // 100/(200/50) = 25. Null avoids division by zero, and it is also returned when
                // Gewinn is zero.
                if (Math.Abs(this.Ertrag) > 0 && Math.Abs(this.Ertrag - this.Aufwand) > 0)
                {
                    return 100 / (this.Ertrag / (this.Ertrag - this.Aufwand));
                }

                return null;
            }
        }

        /// <summary>
        /// Liefert oder setzt die Eigenschaft ErtragVerrechnetBezahlt
        /// </summary>
        public decimal ErtragVerrechnetBezahlt
        {
            get { return this.mErtragVerrechnetBezahlt; }
            set
            {
                this.mErtragVerrechnetBezahlt = value;
                this.OnErtragBezahltGeändert();
            }
        }

        /// <summary>
        /// Liefert oder setzt die Eigenschaft ErtragVerrechnetNichtBezahlt
        /// </summary>
        public decimal ErtragVerrechnetNichtBezahlt
        {
            get { return this.mErtragVerrechnetNichtBezahlt; }
            set
            {
                this.mErtragVerrechnetNichtBezahlt = value;
                this.OnErtragVerrechnetGeändert();
            }
        }

        /// <summary>
        /// Liefert oder setzt die Eigenschaft ErtragNichtVerrechnet
        /// </summary>
        public decimal ErtragNichtVerrechnet
        {
            get { return this.mErtragNichtVerrechnet; }
            set
            {
                this.mErtragNichtVerrechnet = value;
                this.OnErtragNichtVerrechnetGeändert();
            }
        }

        /// <summary>
        /// Liefert oder setzt die Eigenschaft Art
        /// </summary>
        public RecordTyp Art { get; private set; }

        /// <summary>
        /// Holt die Art der Leistung.
        /// </summary>
        public Leistungsart? ArtDerLeistung
        {
            get
            {
                switch (this.Art)
                {
                    case NachkalkulationsRecord.RecordTyp.Zeit:
                        {
                            return Leistungsart.Zeit;
                        }
                    case NachkalkulationsRecord.RecordTyp.Spesen:
                        {
                            return Leistungsart.Spesen;
                        }
                    case NachkalkulationsRecord.RecordTyp.Material:
                        {
                            return Leistungsart.Material;
                        }
                    case NachkalkulationsRecord.RecordTyp.Pauschalen:
                        {
                            return Leistungsart.Pauschale;
                        }
                    case NachkalkulationsRecord.RecordTyp.Honorare:
                        {
                            return Leistungsart.Honorar;
                        }
                    case NachkalkulationsRecord.RecordTyp.Akontoverrechnung:
                    case NachkalkulationsRecord.RecordTyp.Akontogutschrift:
                        {
                            return Leistungsart.Akonto;
                        }
                    case NachkalkulationsRecord.RecordTyp.Total:
                    default:
                        {
                            return null;
                        }
                }
            }
        }

        #endregion

        #region Ereignisse

        /// <summary>
        ///  Delegate für Wert-geändert-Ereignisse der Ertrags-Eigenschaften.
        /// </summary>
        /// <param name="pRecord">Das Objekt, welches das geänderte Ereignis ausgelösst hat.</param>
        public delegate void ErtragGeändertEventHandler(
            NachkalkulationsRecord pRecord);


        /// <summary>
        /// Ereignis, wenn der Wert der Eigenschaft "ErtragNichtVerrechnet" geändert wird.
        /// </summary>
        public event ErtragGeändertEventHandler ErtragNichtVerrechnetGeändert;

        /// <summary>
        /// Ereignis, wenn der Wert der Eigenschaft "ErtragVerrechnetNichtBezahlt" geändert wird.
        /// </summary>
        public event ErtragGeändertEventHandler ErtragVerrechnetGeändert;

        /// <summary>
        /// Ereignis, wenn der Wert der Eigenschaft "ErtragVerrechnetBezahlt" geändert wird.
        /// </summary>
        public event ErtragGeändertEventHandler ErtragBezahltGeändert;

        /// <summary>
        /// Löst das Ereignis <see cref="ErtragNichtVerrechnetGeändert"/> aus.
        /// </summary>
        protected virtual void OnErtragNichtVerrechnetGeändert()
        {
            if (!this.mEreignisseMelden)
            {
                return;
            }

            if (this.ErtragNichtVerrechnetGeändert == null)
            {
                return;
            }

            // The flag blocks re-entry: changes the handler makes to this same record raise no
            // further events. It is shared by all four events, and it stays false if the handler
            // throws.
            this.mEreignisseMelden = false;
            this.ErtragNichtVerrechnetGeändert(this);
            this.mEreignisseMelden = true;
        }


        /// <summary>
        /// Löst das Ereignis <see cref="ErtragVerrechnetGeändert"/> aus.
        /// </summary>
        protected virtual void OnErtragVerrechnetGeändert()
        {
            if (!this.mEreignisseMelden)
            {
                return;
            }

            if (this.ErtragVerrechnetGeändert == null)
            {
                return;
            }

            this.mEreignisseMelden = false;
            this.ErtragVerrechnetGeändert(this);
            this.mEreignisseMelden = true;
        }

        /// <summary>
        /// Löst das Ereignis <see cref="ErtragBezahltGeändert"/> aus.
        /// </summary>
        protected virtual void OnErtragBezahltGeändert()
        {
            if (!this.mEreignisseMelden)
            {
                return;
            }

            if (this.ErtragBezahltGeändert == null)
            {
                return;
            }

            this.mEreignisseMelden = false;
            this.ErtragBezahltGeändert(this);
            this.mEreignisseMelden = true;
        }



        /// <summary>
        /// Delegate für Wert-geändert-Ereignisse von "Aufwand".
        /// </summary>
        /// <param name="pRecord">Das Objekt, welches das geänderte Ereignis ausgelösst hat.</param>
        public delegate void AufwandGeändertEventHandler(
            NachkalkulationsRecord pRecord);

        /// <summary>
        /// Ereignis, wenn der Wert der Eigenschaft "Aufwand" geändert wird.
        /// </summary>
        public event AufwandGeändertEventHandler AufwandGeändert;


        /// <summary>
        /// Löst das Ereignis <see cref="AufwandGeändert"/> aus.
        /// </summary>
        protected virtual void OnAufwandGeändert()
        {
            if (!this.mEreignisseMelden)
            {
                return;
            }

            if (this.AufwandGeändert == null)
            {
                return;
            }

            this.mEreignisseMelden = false;
            this.AufwandGeändert(this);
            this.mEreignisseMelden = true;
        }

        #endregion

        #region Records-Enum

        /// <summary>
        /// Überschrift des Records.
        /// </summary>
        public enum RecordTyp
        {
            /// <summary>
            /// Zeit-Record.
            /// </summary>
            Zeit,

            /// <summary>
            /// Spesen-Record.
            /// </summary>
            Spesen,

            /// <summary>
            /// Material-Record.
            /// </summary>
            Material,

            /// <summary>
            /// Pauschalen-Record.
            /// </summary>
            Pauschalen,

            /// <summary>
            /// Honorare-Record.
            /// </summary>
            Honorare,

            /// <summary>
            /// Akontoverrechung-Record.
            /// </summary>
            Akontoverrechnung,

            /// <summary>
            /// Akontogutschirft-Record.
            /// </summary>
            Akontogutschrift,

            /// <summary>
            /// Total-Record.
            /// </summary>
            Total
        }

        #endregion
    }
}
