/*
 * Holds one row of the PythagorasLandmapping table: a Guid identifier, a numeric and two letter
 * ISO country codes, country names per language, and five extra name slots. The class is pure
 * data, and its attributes tell mapping and validation code which table to use and how long each
 * string may be.
 */
using System;
            using System.ComponentModel.DataAnnotations;
            using System.ComponentModel.DataAnnotations.Schema;

            namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
            {
                /// <summary>
                /// Mapping code that honours this attribute uses this exact table name instead of
                /// one derived from the class name.
                /// </summary>
                [System.ComponentModel.DataAnnotations.Schema.Table("PythagorasLandmapping")]
    public class PythagorasLandmapping
    {
        public Guid ID { get; set; }
        /// <summary>
        /// An int drops leading zeros, so 40 prints as "40" unless formatted with "D3".
        /// </summary>
        public int ISOCodeNumerisch { get; set; }

        /// <summary>
        /// StringLength only limits the maximum length; it sets no minimum, and null passes
        /// validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(3)]
        public string ISOCodeAlpha2 { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(3)]
        public string ISOCodeAlpha3 { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string NameDE { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string NameEN { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string NameFR { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string NameIT { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string NameES { get; set; }

        /// <summary>
        /// These five slots share the 255-character limit of the language names.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string NameIndividuell1 { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string NameIndividuell2 { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string NameIndividuell3 { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string NameIndividuell4 { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string NameIndividuell5 { get; set; }
    }
            }
