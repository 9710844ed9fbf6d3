/*
 * Maps one contact person to the tContacts table through Entity Framework data annotations and
 * adds unmapped properties that the rest of the program reads through the implemented interfaces.
 * Names, addresses and customer labels are rebuilt on every read from the raw columns and, when
 * one is linked, from the TOrganization. The four text, four date and four yes/no free fields are
 * not columns. Each slot resolves to a fixed attribute ID from the static tables, and the value is
 * read and written through the AttributWert returned for that ID. Change-tracking flags live in
 * private fields outside the mapping.
 */
namespace Cytanex.TimeSafeLeistungserfassung.Daten
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Drawing;
	using System.Linq;
	using System.Text;

	using Hilfsklassen;

	using Interfaces;

	using Properties;

	/// <summary>
	/// Table binds the class to tContacts, and every property marked NotMapped below is computed or
	/// held in memory only and is never persisted.
	/// </summary>
	[Table("tContacts")]
	public class TContact : IListenObjekt, IDatenObjekt, IPerson, ISuchresultat, IKunde, IZusätzlicheAttributDefinition, IZusätzlicheAttribute, IBaumknoten, IMailLinkObjekt, IÄnderungsverfolgung
	{
		/// <summary>
		/// These are the attribute IDs of the four single-line text free fields.
		/// LiefereAttributIDFreiesFeldV433 picks an entry by field number minus one, so the order
		/// of the entries fixes which slot maps to which attribute.
		/// </summary>
		private static readonly Guid[] mStrFreeDefIDs = new[] {
			new Guid("EF8F11B8-D1DE-45E9-A333-86D315860CBE"),
			new Guid("73AA004B-0E50-4F95-81A3-C443F6BE351C"),
			new Guid("9D077915-3C2A-4158-A4D2-6B7B0A7CECD8"),
			new Guid("866940B9-2FED-437A-9B31-34199B3ECAD8")
		};

		/// <summary>
		/// These are the attribute IDs of the four date free fields, indexed the same way as the
		/// text table: field 1 is entry 0 and field 4 is entry 3.
		/// </summary>
		private static readonly Guid[] mDtFreeDefIDs = new[] {
			new Guid("A0419C9D-BA81-46EB-840D-DE1039E95BCE"),
			new Guid("03057C15-323E-4394-B737-0CA114ECEFCF"),
			new Guid("DB3AA6A4-B96D-407A-B2B3-052C0CBC260D"),
			new Guid("41B858FE-F8B5-4BC9-BF94-74EF0DB98AAB")
		};

		/// <summary>
		/// These are the attribute IDs of the four yes/no free fields, indexed by field number
		/// minus one like the other two tables.
		/// </summary>
		private static readonly Guid[] mBFreeDefIDs = new[] {
			new Guid("26311D52-E126-4A1A-A13E-780EA43F0F88"),
			new Guid("8565548F-7036-4F0E-84B0-992DD65AA070"),
			new Guid("95AD501E-B4EB-453B-B625-FD84A42B42AA"),
			new Guid("81DA7BAE-169E-4248-BCC2-A21087FE6EE5")
		};

		/// <summary>
		/// This flag is set by the KundenNr setter whenever a different number is assigned, and
		/// only Initialisiere clears it again.
		/// </summary>
		private bool mKundenNrDurchBenutzerDefiniert;
		private bool mÄnderungDurchSystemVerursacht;
		private bool mÄnderungDurchAnderesObjektVerursacht;
		/// <summary>
		/// This flag and mIstNeu are exposed through _AlsGelöschtMarkiert and _IstNeu, and
		/// Initialisiere leaves both of them untouched.
		/// </summary>
		private bool mAlsGelöschtMarkiert;
		private bool mIstNeu;

		/// <summary>
		/// Resets the customer-number flag and the two change-cause flags to false. The deleted and
		/// new markers keep their values.
		/// </summary>
		public void Initialisiere()
		{
			mKundenNrDurchBenutzerDefiniert = false;
			mÄnderungDurchAnderesObjektVerursacht = false;
			mÄnderungDurchSystemVerursacht = false;
		}

		/// <summary>
		/// Hands the contact to the store in three steps: first the entity itself, then its
		/// AttributWerteDB relation, selected through the lambda, and finally the attribute value
		/// objects in that collection.
		/// </summary>
		public void Aktualisiere(Interfaces.ISpeicher pSpeicher)
		{
			pSpeicher.Aktualisiere(this);
			pSpeicher.Aktualisiere<TContact, AttributWert>(this, x => x.AttributWerteDB);
			pSpeicher.Aktualisiere(AttributWerteDB);
		}

		[NotMapped]
		public string Adresse
		{
			// With a named organization the block is organization, then salutation and name on one
			// line, then the postal lines. Without one it is salutation and name on separate
			// lines, then the postal lines. A name part that is empty or whitespace is dropped, so
			// no blank line is written for it.
			get
			{
				string tAdresse;

				if (TOrganization != null && !string.IsNullOrWhiteSpace(TOrganization.StrDesignation))
				{
					tAdresse = GanzerNameMitAnrede;

					if (string.IsNullOrWhiteSpace(tAdresse))
						return TOrganization.StrDesignation + Environment.NewLine + AdresseOhneOrganisation;
					 else
						return TOrganization.StrDesignation + Environment.NewLine + tAdresse + Environment.NewLine + AdresseOhneOrganisation;
				}
				else
				{
					tAdresse = GanzerNameMitAnredePrivatperson;

					if (string.IsNullOrWhiteSpace(tAdresse))
						return AdresseOhneOrganisation;
					else
						return tAdresse + Environment.NewLine + AdresseOhneOrganisation;
				}
			}
		}

		[NotMapped]
		public string Adresse1
		{
			get { return this.StrAddress1; }
			set { this.StrAddress1 = value; }
		}

		[NotMapped]
		public string Adresse2
		{
			get { return this.StrAddress2; }
			set { this.StrAddress2 = value; }
		}

		[NotMapped]
		public string AdresseOhneAnredeUndName
		{
			get
			{
				// The postal block comes first, with the organization name in front only when that
				// name is not blank. Any phone and fax lines follow.
				string tErgebnis = string.Empty;

				if (TOrganization == null || string.IsNullOrWhiteSpace(TOrganization.StrDesignation))
					tErgebnis = AdresseOhneOrganisation;
				else
					tErgebnis = TOrganization.StrDesignation + Environment.NewLine + AdresseOhneOrganisation;

				// The phone part already starts with a line break, so appending it after another
				// line break leaves one empty line between the address and the numbers.
				string tAdressteil = AdresseWichtigsteTelNrUndFax;
				if (!string.IsNullOrWhiteSpace(tAdressteil))
					tErgebnis += Environment.NewLine + tAdressteil;

				return tErgebnis;
			}
		}

		[NotMapped]
		private string AdresseWichtigsteTelNrUndFax
		{
			// Writes at most one phone number, chosen in this order: direct, main, mobile,
			// private. For example, with only mobile and private set, the mobile number wins. The
			// fax line is added independently. Each line begins with a line break, and the result
			// is empty when no number is set.
			get
			{
				string tErgebnis = string.Empty;

				if (string.IsNullOrWhiteSpace(StrPhoneDirect))
				{
					if (string.IsNullOrWhiteSpace(StrPhone))
					{
						if (string.IsNullOrWhiteSpace(StrPhoneMobile))
						{
							if (!string.IsNullOrWhiteSpace(StrPhonePrivate))
								tErgebnis += Environment.NewLine + Strings.TelefonPrivat + ": " + StrPhonePrivate;
						}
						else
							tErgebnis += Environment.NewLine + Strings.Mobiltelefon + ": " + StrPhoneMobile;
					}
					else
						tErgebnis += Environment.NewLine + Strings.Telefon + ": " + StrPhone;
				}
				else
					tErgebnis += Environment.NewLine + Strings.TelefonDirekt + ": " + StrPhoneDirect;

				if (!string.IsNullOrWhiteSpace(StrFax))
					tErgebnis += Environment.NewLine + Strings.Fax + ": " + StrFax;

				return tErgebnis;
			}
		}

		[NotMapped]
		public string AdresseOhneKundenName { get { return AdresseOhneAnredeUndName; } }

		[NotMapped]
		public string AdresseOhneOrganisation
		{
			get
			{
				// Passes null as the organization, so the formatter gets only the contact's own
				// address data. Both flags are false here, the same as in AdresseKommaGetrennt.
				return AdressenFormatierer.Formatiere(this, null, false, false);
			}
		}

		[NotMapped]
		public string AdresseKommaGetrennt
		{
			get
			{
				// Line breaks inside the organization name become spaces before formatting, so
				// that the later replacement does not split the name with commas.
				string tOrganisation = TOrganization == null ? null : TOrganization.StrDesignation?.Replace(Environment.NewLine, " ");
				string tAdresse = AdressenFormatierer.Formatiere(this, tOrganisation, false, false);
				// A null or whitespace result is returned unchanged, which means the caller may
				// receive null here.
				if (string.IsNullOrWhiteSpace(tAdresse))
					return tAdresse;

				// Every line break becomes a comma. For example, the lines "Org", "Street 1" and
				// "1234 Town" yield "Org, Street 1, 1234 Town".
				tAdresse = tAdresse.Replace(Environment.NewLine, ", ");

				return tAdresse;
			}
		}

		[NotMapped]
		public string AktivAlsText
		{
			get
			{
				if (Aktiv)
					return Strings.Ja;
				else
					return Strings.Nein;
			}
		}

		[NotMapped]
		public AttributKlasse.Entität AttributKlasseEntität { get { return AttributKlasse.Entität.Kontakte; } }

		/// <summary>
		/// Returns a new list copied from the mapped collection, so adding to or removing from the
		/// returned list does not change AttributWerteDB.
		/// </summary>
		[NotMapped]
		public IList<AttributWert> AttributWerte => AttributWerteDB.ToList();

		[NotMapped]
		public IList<AttributWert> AttributWerteInklusiveVaterObjekte
		{
			get
			{
				// The contact's own values come first, followed by those of the directly linked
				// organization. Attribute values of that organization's own parents are not added
				// here.
				var tErgebnis = AttributWerteDB.ToList();
				if (TOrganization != null)
					tErgebnis.AddRange(TOrganization.AttributWerteDB);

				return tErgebnis;
			}
		}

		[NotMapped]
		public string AttributZuweisungsBezeichner { get { return DisplayMember; } }

		[NotMapped]
		public bool BFreeDef1
		{
			get
			{
				// The slot number and data type select the ID. The getter reads WertJaNein from
				// whatever LiefereAttributWert returns and maps an unset value to false.
				Guid tID = LiefereAttributIDFreiesFeldV433(1, AttributDatentyp.Datentyp.JaNein);
				AttributWert tAttributWert = LiefereAttributWert(tID);
				if (tAttributWert.WertJaNein.HasValue)
					return tAttributWert.WertJaNein.Value;
				else
					return false;
			}
			set
			{
				// The setter writes into the same AttributWert the getter reads. Persisting that
				// object is left to Aktualisiere.
				Guid tID = LiefereAttributIDFreiesFeldV433(1, AttributDatentyp.Datentyp.JaNein);
				AttributWert tAttributWert = LiefereAttributWert(tID);
				tAttributWert.WertJaNein = value;
			}
		}

		[NotMapped]
		public bool BFreeDef2
		{
			get
			{
				// This works the same way as BFreeDef1 but uses slot 2 of the yes/no ID table.
				Guid tID = LiefereAttributIDFreiesFeldV433(2, AttributDatentyp.Datentyp.JaNein);
				AttributWert tAttributWert = LiefereAttributWert(tID);
				if (tAttributWert.WertJaNein.HasValue)
					return tAttributWert.WertJaNein.Value;
				else
					return false;
			}
			set
			{
				Guid tID = LiefereAttributIDFreiesFeldV433(2, AttributDatentyp.Datentyp.JaNein);
				AttributWert tAttributWert = LiefereAttributWert(tID);
				tAttributWert.WertJaNein = value;
			}
		}

		[NotMapped]
		public bool BFreeDef3
		{
			get
			{
				// This works the same way as BFreeDef1 but uses slot 3 of the yes/no ID table.
				Guid tID = LiefereAttributIDFreiesFeldV433(3, AttributDatentyp.Datentyp.JaNein);
				AttributWert tAttributWert = LiefereAttributWert(tID);
				if (tAttributWert.WertJaNein.HasValue)
					return tAttributWert.WertJaNein.Value;
				else
					return false;
			}
			set
			{
				Guid tID = LiefereAttributIDFreiesFeldV433(3, AttributDatentyp.Datentyp.JaNein);
				AttributWert tAttributWert = LiefereAttributWert(tID);
				tAttributWert.WertJaNein = value;
			}
		}

		[NotMapped]
		public bool BFreeDef4
		{
			get
			{
				// This works the same way as BFreeDef1 but uses slot 4, the last valid index of
				// the yes/no ID table.
				Guid tID = LiefereAttributIDFreiesFeldV433(4, AttributDatentyp.Datentyp.JaNein);
				AttributWert tAttributWert = LiefereAttributWert(tID);
				if (tAttributWert.WertJaNein.HasValue)
					return tAttributWert.WertJaNein.Value;
				else
					return false;
			}
			set
			{
				Guid tID = LiefereAttributIDFreiesFeldV433(4, AttributDatentyp.Datentyp.JaNein);
				AttributWert tAttributWert = LiefereAttributWert(tID);
				tAttributWert.WertJaNein = value;
			}
		}

		[NotMapped]
		public Bitmap Bild { get { return _DatenObjektBild as Bitmap; } }

		[NotMapped]
		public DateTime? DatumsFeld1
		{
			get { return DtFreeDef1; }
			set { DtFreeDef1 = value; }
		}

		[NotMapped]
		public DateTime? DatumsFeld2
		{
			get { return DtFreeDef2; }
			set { DtFreeDef2 = value; }
		}

		[NotMapped]
		public DateTime? DatumsFeld3
		{
			get { return DtFreeDef3; }
			set { DtFreeDef3 = value; }
		}

		[NotMapped]
		public DateTime? DatumsFeld4
		{
			get { return DtFreeDef4; }
			set { DtFreeDef4 = value; }
		}

		[NotMapped]
		public int? DebitorenPersonenkontoNr
		{
			get { return LPAccNo; }
			set { LPAccNo = value; }
		}

		[NotMapped]
		public string DisplayMember
		{
			get { return NameInklusiveOrganisation; }
			// Assignments are ignored. The value is always derived from the name and the
			// organization.
			set { }
		}

		[NotMapped]
		public DateTime? DtFreeDef1
		{
			get
			{
				// Unlike the yes/no fields, an unset date stays null and is not replaced by a
				// default.
				Guid tID = LiefereAttributIDFreiesFeldV433(1, AttributDatentyp.Datentyp.Datum);
				return LiefereAttributWert(tID).WertDatum;
			}
			set
			{
				Guid tID = LiefereAttributIDFreiesFeldV433(1, AttributDatentyp.Datentyp.Datum);
				LiefereAttributWert(tID).WertDatum = value;
			}
		}

		[NotMapped]
		public DateTime? DtFreeDef2
		{
			get
			{
				Guid tID = LiefereAttributIDFreiesFeldV433(2, AttributDatentyp.Datentyp.Datum);
				return LiefereAttributWert(tID).WertDatum;
			}
			set
			{
				Guid tID = LiefereAttributIDFreiesFeldV433(2, AttributDatentyp.Datentyp.Datum);
				LiefereAttributWert(tID).WertDatum = value;
			}
		}

		[NotMapped]
		public DateTime? DtFreeDef3
		{
			get
			{
				Guid tID = LiefereAttributIDFreiesFeldV433(3, AttributDatentyp.Datentyp.Datum);
				return LiefereAttributWert(tID).WertDatum;
			}
			set
			{
				Guid tID = LiefereAttributIDFreiesFeldV433(3, AttributDatentyp.Datentyp.Datum);
				LiefereAttributWert(tID).WertDatum = value;
			}
		}

		[NotMapped]
		public DateTime? DtFreeDef4
		{
			get
			{
				Guid tID = LiefereAttributIDFreiesFeldV433(4, AttributDatentyp.Datentyp.Datum);
				return LiefereAttributWert(tID).WertDatum;
			}
			set
			{
				Guid tID = LiefereAttributIDFreiesFeldV433(4, AttributDatentyp.Datentyp.Datum);
				LiefereAttributWert(tID).WertDatum = value;
			}
		}

		[NotMapped]
		public string EMail
		{
			get
			{
				if (string.IsNullOrWhiteSpace(EMailAdresseGeschäft))
					return EMailAdressePrivat;

				return EMailAdresseGeschäft;
			}
			set { EMailAdresseGeschäft = value; }
		}

		[NotMapped]
		public string EMailAdresseGeschäft
		{
			get { return this.StrEMailOffice; }
			set { this.StrEMailOffice = value; }
		}

		[NotMapped]
		public string EMailAdressePrivat
		{
			get { return this.StrEMailPrivate; }
			set { this.StrEMailPrivate = value; }
		}

		[NotMapped]
		public string ERechnungsdefinitionAlsText
		{
			get
			{
				if (ERechnungsdefinition == null)
					return string.Empty;

				return ERechnungsdefinition.Bezeichnung;
			}
		}

		[NotMapped]
		public string Fax
		{
			get { return this.StrFax; }
			set { this.StrFax = value; }
		}

		[NotMapped]
		public string GanzerName
		{
			get
			{
				// Last name, then first name. If either is null, Append adds nothing and Trim
				// removes the leftover space: last name "A" with first name null gives "A".
				var tErgebnis = new StringBuilder();
				tErgebnis.Append(this.StrLastName);
				tErgebnis.Append(" ");
				tErgebnis.Append(this.StrFirstName);

				return tErgebnis.ToString().Trim();
			}
		}

		[NotMapped]
		public string GanzerNameInvers
		{
			get
			{
				var tErgebnis = new StringBuilder();
				tErgebnis.Append(this.StrFirstName);
				tErgebnis.Append(" ");
				tErgebnis.Append(this.StrLastName);

				return tErgebnis.ToString().Trim();
			}
		}

		[NotMapped]
		public string GanzerNameMitAnrede
		{
			get
			{
				var tErgebnis = new StringBuilder();
				tErgebnis.Append(this.StrSalutation);
				tErgebnis.Append(" ");
				tErgebnis.Append(GanzerNameInvers);

				return tErgebnis.ToString().Trim();
			}
		}

		[NotMapped]
		public string GanzerNameMitAnredePrivatperson
		{
			get
			{
				// A blank salutation is omitted entirely. Otherwise the salutation takes its own
				// line above "First Last".
				if (string.IsNullOrWhiteSpace(this.StrSalutation))
					return GanzerNameInvers;
				else
					return string.Format("{0}{1}{2}", this.StrSalutation, Environment.NewLine, GanzerNameInvers);
			}
		}

		[NotMapped]
		public string GanzerNameMitAnredeUndOrganisation
		{
			get
			{
				string tErgebnis = string.Empty;

				// This branch can contain a line break through the private-person form. TrimEnd
				// removes only trailing whitespace, so a null organization name still yields "Name
				// ()".
				if (TOrganization == null)
					tErgebnis = GanzerNameMitAnredePrivatperson;
				else
					tErgebnis = string.Format("{0} ({1})", GanzerNameMitAnrede, TOrganization.StrDesignation);

				tErgebnis = tErgebnis.TrimEnd();

				return tErgebnis;
			}
		}

		[NotMapped]
		public string GanzerNameMitAnredeUndOrganisationOhneZeilenumbruch
		{
			get
			{
				string tErgebnis = string.Empty;

				if (TOrganization == null)
					tErgebnis = GanzerNameMitAnrede;
				else
					tErgebnis = string.Format("{0} ({1})", GanzerNameMitAnrede, TOrganization.StrDesignation);

				tErgebnis = tErgebnis.TrimEnd();

				// The organization name can span several lines, and those line breaks are
				// flattened to spaces here.
				return tErgebnis.Replace(Environment.NewLine, " ");
			}
		}

		[NotMapped]
		public string GanzerNameMitOrganisation
		{
			get
			{
				string tErgebnis = string.Empty;

				if (TOrganization == null)
					tErgebnis = GanzerName;
				else
					tErgebnis = string.Format("{0} ({1})", GanzerName, TOrganization.StrDesignation);

				tErgebnis = tErgebnis.TrimEnd();

				return tErgebnis;
			}
		}

		[NotMapped]
		public string GanzerNameMitOrganisationOhneZeilenumbruch
		{
			get
			{
				string tErgebnis = string.Empty;

				if (TOrganization == null)
					tErgebnis = GanzerName;
				else
					tErgebnis = string.Format("{0} ({1})", GanzerName, TOrganization.StrDesignation);

				tErgebnis = tErgebnis.TrimEnd();

				return tErgebnis.Replace(Environment.NewLine, " ");
			}
		}

		[NotMapped]
		public string GanzerNameMitAdresseUndOrganisationKommaGetrennt
		{
			get
			{
				// The full name leads. The comma-separated address, which already includes the
				// organization, follows only when it is not blank.
				string tErgebnis = AdresseKommaGetrennt;
				if (string.IsNullOrWhiteSpace(tErgebnis))
					return GanzerName;

				return GanzerName + ", " + tErgebnis;
			}
		}

		[NotMapped]
		public bool HatKinder { get { return true; } }

		[NotMapped]
		public string Homepage
		{
			get
			{
				// A blank own URL falls back to the organization's homepage, and then to an empty
				// string, so null is never returned. The setter writes only the contact's own URL.
				if (string.IsNullOrWhiteSpace(this.StrWebPageURL))
				{
					if (TOrganization == null || string.IsNullOrWhiteSpace(TOrganization.Homepage))
						return string.Empty;

					return TOrganization.Homepage;
				}

				return this.StrWebPageURL;
			}

			set
			{
				this.StrWebPageURL = value;
			}
		}

		[NotMapped]
		public int ID
		{
			// ID and ValueMember both map directly to the key column LContactID.
			get { return LContactID; }
			set { LContactID = value; }
		}

		[NotMapped]
		public IListenObjekt Instanz { get { return this; } }

		[NotMapped]
		public bool JaNeinFeld1
		{
			get { return BFreeDef1; }
			set { BFreeDef1 = value; }
		}

		[NotMapped]
		public bool JaNeinFeld2
		{
			get { return BFreeDef2; }
			set { BFreeDef2 = value; }
		}

		[NotMapped]
		public bool JaNeinFeld3
		{
			get { return BFreeDef3; }
			set { BFreeDef3 = value; }
		}

		[NotMapped]
		public bool JaNeinFeld4
		{
			get { return BFreeDef4; }
			set { BFreeDef4 = value; }
		}

		[NotMapped]
		public BaumknotenArt KnotenArt
		{
			get { return BaumknotenArt.Kunde; }
		}

		[NotMapped]
		public string KnotenText { get { return KundenNameInklOptionalerKundenNr; } }

		[NotMapped]
		public int KundenID { get { return -ID; } } //muss wegen Kunde und Kontakt unterschiedlich sein

		[NotMapped]
		public IKunde KundenInstanz
		{
			get
			{
				// A contact that belongs to an organization is represented by that organization as
				// customer. Only a contact without one acts as its own customer.
				if (TOrganization == null)
					return this;
				else
					return TOrganization;
			}
		}

		[NotMapped]
		public string KundenName
		{
			get
			{
				return GanzerName; // Der betreffende Kontakt ist ja der Kunde, der Berichtet wird
			}
			set
			{ }
		}

		[NotMapped]
		public string KundenNameInklKundenNr
		{
			get
			{
				// A blank number gives just the name. Otherwise the format is "number - name", for
				// example "K-7 - A B".
				if (string.IsNullOrWhiteSpace(KundenNr))
					return KundenName;

				return string.Format("{0} - {1}", KundenNr, KundenName);
			}
		}

		[NotMapped]
		public string KundenNameInklKundenNrOhneZeilenumbruch { get { return KundenNameInklKundenNr.Replace(Environment.NewLine, " "); } }

		[NotMapped]
		public string KundenNameInklOptionalerKundenNr
		{
			get
			{
				// This is a flag read from the TOrganization type rather than from the linked
				// instance, so one setting governs contacts and organizations alike.
				if (Daten.TOrganization.KundennummerAnzeigen)
					return KundenNameInklKundenNr;
				else
					return KundenName;
			}
		}

		[NotMapped]
		public string KundenNameInklOptionalerKundenNrOhneZeilenumbruch { get { return KundenNameInklOptionalerKundenNr.Replace(Environment.NewLine, " "); } }

		[NotMapped]
		public string KundenNameOhneZeilenumbruch { get { return KundenName.Replace(Environment.NewLine, " "); } }

		[NotMapped]
		public string KundenNr
		{
			get
			{
				// A null column is reported as an empty string, so callers can compare the number
				// without a null check.
				return (StrClientNo ?? string.Empty);
			}
			set
			{
				// Any differing assignment marks the number as user-defined, even from null to an
				// empty string. The flag is not cleared if the original value is assigned again.
				if (value != StrClientNo)
					mKundenNrDurchBenutzerDefiniert = true;

				StrClientNo = value;
			}
		}

		[NotMapped]
		public bool KundenNrDurchBenutzerDefiniert { get { return mKundenNrDurchBenutzerDefiniert; } }

		[NotMapped]
		public KundenTyp KundenTyp { get { return KundenTyp.Kontakt; } }

		[NotMapped]
		public string Land
		{
			get { return this.StrNation; }
			set { this.StrNation = value; }
		}

		[NotMapped]
		public bool _ÄnderungDurchSystemVerursacht
		{
			get { return mÄnderungDurchSystemVerursacht; }
			set { mÄnderungDurchSystemVerursacht = value; }
		}

		[NotMapped]
		public bool _ÄnderungDurchAnderesObjektVerursacht
		{
			get { return mÄnderungDurchAnderesObjektVerursacht; }
			set { mÄnderungDurchAnderesObjektVerursacht = value; }
		}

		[NotMapped]
		public DateTime? VaterObjektLetzteÄnderung
		{
			// A contact has no parent object here, so the parent change data is always null and
			// writes are discarded.
			get { return null; }
			set { }
		}

		[NotMapped]
		public string VaterObjektLetzterÄnderer
		{
			get { return null; }
			set { }
		}

		[NotMapped]
		public DateTime? LetzteÄnderung
		{
			// This is a plain pass-through to the LetzteÄnderungAm column.
			get { return LetzteÄnderungAm; }
			set { LetzteÄnderungAm = value; }
		}

		[NotMapped]
		public IKunde ListenObjektInstanz
		{
			get { return this; }
		}

		[NotMapped]
		public string NameInklusiveOrganisation
		{
			get
			{
				if (TOrganization == null)
					return GanzerName;

				// The same "Name (Organization)" form is used by DisplayMember and
				// AttributZuweisungsBezeichner.
				return string.Format("{0} ({1})", GanzerName, TOrganization.StrDesignation);
			}
		}

		[NotMapped]
		public string NameInklusiveOrganisationOhneZeilenumbruch { get { return NameInklusiveOrganisation.Replace(Environment.NewLine, " "); } }

		[NotMapped]
		public string Notizen
		{
			get { return this.StrRemarks; }
			set { this.StrRemarks = value; }
		}

		[NotMapped]
		public string OrganisationKundenNr
		{
			get
			{
				if (TOrganization == null)
					return string.Empty;

				// This returns the organization's raw column value, which can be null, while the
				// branch without an organization returns an empty string.
				return TOrganization.StrClientNo;
			}
		}

		[NotMapped]
		public string OrganisationName
		{
			get
			{
				if (TOrganization == null)
					return string.Empty;

				return TOrganization.StrDesignation;
			}
		}

		[NotMapped]
		public string Ort
		{
			get { return this.StrResidence; }
			set { this.StrResidence = value; }
		}

		[NotMapped]
		public string PLZ
		{
			get { return this.StrZipCode; }
			set { this.StrZipCode = value; }
		}

		[NotMapped]
		public string Rechnungsadresse
		{
			get
			{
				// The null-conditional operator folds the missing-organization case into the
				// blank-designation test. Apart from that, the lines are built the same way as in
				// Adresse.
				if (!string.IsNullOrWhiteSpace(TOrganization?.StrDesignation))
				{
					string tAdresse = GanzerNameMitAnrede;

					if (string.IsNullOrWhiteSpace(tAdresse))
						return TOrganization.StrDesignation + Environment.NewLine + AdresseOhneOrganisation;
					else
						return TOrganization.StrDesignation + Environment.NewLine + tAdresse + Environment.NewLine + AdresseOhneOrganisation;
				}
				else
				{
					string tAdresse = GanzerNameMitAnredePrivatperson;

					if (string.IsNullOrWhiteSpace(tAdresse))
						return AdresseOhneOrganisation;
					else
						return tAdresse + Environment.NewLine + AdresseOhneOrganisation;
				}
			}
		}

		[NotMapped]
		public string StrFreeDef1
		{
			get
			{
				// Text free fields are stored in WertZeichen of the attribute value that belongs
				// to slot 1 of the text ID table.
				Guid tID = LiefereAttributIDFreiesFeldV433(1, AttributDatentyp.Datentyp.TextEinzeilig);
				return LiefereAttributWert(tID).WertZeichen;
			}
			set
			{
				Guid tID = LiefereAttributIDFreiesFeldV433(1, AttributDatentyp.Datentyp.TextEinzeilig);
				LiefereAttributWert(tID).WertZeichen = value;
			}
		}

		[NotMapped]
		public string StrFreeDef2
		{
			get
			{
				Guid tID = LiefereAttributIDFreiesFeldV433(2, AttributDatentyp.Datentyp.TextEinzeilig);
				return LiefereAttributWert(tID).WertZeichen;
			}
			set
			{
				Guid tID = LiefereAttributIDFreiesFeldV433(2, AttributDatentyp.Datentyp.TextEinzeilig);
				LiefereAttributWert(tID).WertZeichen = value;
			}
		}

		[NotMapped]
		public string StrFreeDef3
		{
			get
			{
				Guid tID = LiefereAttributIDFreiesFeldV433(3, AttributDatentyp.Datentyp.TextEinzeilig);
				return LiefereAttributWert(tID).WertZeichen;
			}
			set
			{
				Guid tID = LiefereAttributIDFreiesFeldV433(3, AttributDatentyp.Datentyp.TextEinzeilig);
				LiefereAttributWert(tID).WertZeichen = value;
			}
		}

		[NotMapped]
		public string StrFreeDef4
		{
			get
			{
				Guid tID = LiefereAttributIDFreiesFeldV433(4, AttributDatentyp.Datentyp.TextEinzeilig);
				return LiefereAttributWert(tID).WertZeichen;
			}
			set
			{
				Guid tID = LiefereAttributIDFreiesFeldV433(4, AttributDatentyp.Datentyp.TextEinzeilig);
				LiefereAttributWert(tID).WertZeichen = value;
			}
		}

		[NotMapped]
		public string SuchresultatBezeichnung
		{
			get
			{
				string tErgebnis = GanzerNameMitAnredeUndOrganisation;

				// The private-person form can put the salutation on its own line, and this joins
				// it back into a single line for result lists.
				if (!string.IsNullOrWhiteSpace(tErgebnis))
					tErgebnis = tErgebnis.Replace(Environment.NewLine, " ");

				return tErgebnis;
			}
		}

		[NotMapped]
		public SuchresultatTyp SuchresultatTyp { get { return SuchresultatTyp.Kontakt; } }

		[NotMapped]
		public string SuchresultatTypAlsText { get { return Strings.Kontakt; } }

		[NotMapped]
		public string Abteilung
		{
			get { return this.StrDepartment; }
			set { this.StrDepartment = value; }
		}

		[NotMapped]
		public string Telefon
		{
			get { return this.StrPhone; }
			set { this.StrPhone = value; }
		}

		[NotMapped]
		public string TextFeld1
		{
			get { return StrFreeDef1; }
			set { StrFreeDef1 = value; }
		}

		[NotMapped]
		public string TextFeld2
		{
			get { return StrFreeDef2; }
			set { StrFreeDef2 = value; }
		}

		[NotMapped]
		public string TextFeld3
		{
			get { return StrFreeDef3; }
			set { StrFreeDef3 = value; }
		}

		[NotMapped]
		public string TextFeld4
		{
			get { return StrFreeDef4; }
			set { StrFreeDef4 = value; }
		}

		public override string ToString()
		{
			// Returns the name that is also used as KundenName, without any customer number.
			return KundenName;
		}

		[NotMapped]
		public int ValueMember
		{
			get { return LContactID; }
			set { LContactID = value; }
		}

		[NotMapped]
		public TProject VaterProjekt => null;

		[NotMapped]
		public FreiDefinierbaresFeldVerwendung.Konstanten Verwendung
		{
			get { return FreiDefinierbaresFeldVerwendung.Konstanten.Kontakte; }
		}

		[NotMapped]
		public string Webseite
		{
			get { return StrWebPageURL; }
			set { StrWebPageURL = value; }
		}

		//IMailLinkObjekt
		[NotMapped]
		public string IDalsText { get { return ID.ToString(); } }

		/// <summary>
		/// Together with IDalsText, this provides the type name and the key as text for
		/// IMailLinkObjekt.
		/// </summary>
		[NotMapped]
		public string TypAlsText { get { return "TContact"; } }

		[NotMapped]
		public string ObjektBezeichnung { get { return Strings.Kontakt; } }

		[NotMapped]
		public string AnzuzeigenderText { get { return KundenNameInklOptionalerKundenNrOhneZeilenumbruch; } }

		[NotMapped]
		public bool _AlsGelöschtMarkiert
		{
			get { return mAlsGelöschtMarkiert; }
			set { mAlsGelöschtMarkiert = value; }
		}

		[NotMapped]
		public bool _IstNeu
		{
			get { return mIstNeu; }
			set { mIstNeu = value; }
		}

		[NotMapped]
		public Image _DatenObjektBild
		{
			get
			{
				// The icon depends only on the Aktiv column: one image for active contacts and
				// another for inactive ones.
				if (Aktiv)
					return DatenObjektBilder.Instanz.KontaktAktiv_16;
				else
					return DatenObjektBilder.Instanz.KontaktInaktiv_16;
			}
		}

		public AttributWert LiefereAttributWert(Guid pAttributID)
		{
			// All free-field properties go through this call, so it decides which AttributWert
			// object a given ID resolves to for this contact.
			return Attribut.LiefereAttributWert(this, pAttributID);
		}

		public string LiefereAttributWertFormatiert(Guid pAttributID)
		{
			return LiefereAttributWert(pAttributID).WertFormatiert;
		}

		public string LiefereBaumknotenImageKey(Dictionary<BaumknotenImageKey, string> pBaumknotenImageKeys, int pFerientätigkeitID)
		{
			// The image key is the same for every contact, and pFerientätigkeitID is not used. The
			// dictionary indexer throws KeyNotFoundException if the KundeKontakt key is missing.
			return pBaumknotenImageKeys[BaumknotenImageKey.KundeKontakt];
		}

		public IList<TProject> LiefereProjekte()
		{
			// Both project lists are copies, so changing them does not alter the mapped
			// collections.
			return tProjects.ToList();
		}

		public IList<TProject> LiefereProjekteAbweichendeRechnungsadresse()
		{
			return ProjekteMitKontaktAlsAbweichendeRechnungsadresse.ToList();
		}

		public IList<IZusätzlicheAttributDefinition> LiefereVaterObjekteMitZusätzlichenAttributen()
		{
			List<IZusätzlicheAttributDefinition> tErgebnis = new List<IZusätzlicheAttributDefinition>();

			// The organization comes first, followed recursively by its own parent objects. A
			// contact without an organization gets an empty list.
			if (TOrganization != null)
			{
				tErgebnis.Add(TOrganization);
				tErgebnis.AddRange(TOrganization.LiefereVaterObjekteMitZusätzlichenAttributen());
			}

			return tErgebnis;
		}

		/// <summary>
		/// pFeldIndex must be between 1 and 4, because any other value makes the array access throw
		/// IndexOutOfRangeException. Data types other than the three handled ones throw
		/// NotImplementedException.
		/// </summary>
		public static Guid LiefereAttributIDFreiesFeldV433(int pFeldIndex, AttributDatentyp.Datentyp pAttributDatentyp)
		{
			switch (pAttributDatentyp)
			{
				case AttributDatentyp.Datentyp.TextEinzeilig:
					return mStrFreeDefIDs[pFeldIndex - 1];

				case AttributDatentyp.Datentyp.Datum:
					return mDtFreeDefIDs[pFeldIndex - 1];

				case AttributDatentyp.Datentyp.JaNein:
					return mBFreeDefIDs[pFeldIndex - 1];

				default:
					throw new NotImplementedException();
			}
		}

		public TContact()
		{
			// Starting every collection empty means a newly created contact can be enumerated and
			// filled before it has ever been loaded from the database.
			AttributWerteDB = new HashSet<AttributWert>();
			this.tProjects = new HashSet<TProject>();
			VermittelteProjekte = new HashSet<TProject>();
			ProjekteMitKontaktAlsAbweichendeRechnungsadresse = new HashSet<TProject>();
			Aktivitäten = new HashSet<TTask>();
		}

		#region Fields

		[Key]
		[Column("lContactID")]
		public int LContactID { get; set; }

		[Column("lOrganizationID")]
		public int? LOrganizationID { get; set; }

		[Column("lTaxKeyID")]
		public int? LTaxKeyID { get; set; }

		[StringLength(100)]
		[Column("strSalutation")]
		public string StrSalutation { get; set; }

		[Column("strLastName")]
		[StringLength(100)]
		public string StrLastName { get; set; }

		[Column("strFirstName")]
		[StringLength(100)]
		public string StrFirstName { get; set; }

		[Column("strAddress1")]
		[StringLength(250)]
		public string StrAddress1 { get; set; }

		[Column("strAddress2")]
		[StringLength(250)]
		public string StrAddress2 { get; set; }

		[Column("strZipCode")]
		[StringLength(10)]
		public string StrZipCode { get; set; }

		[Column("strResidence")]
		[StringLength(100)]
		public string StrResidence { get; set; }

		[Column("strNation")]
		[StringLength(100)]
		public string StrNation { get; set; }

		[Column("strPhone")]
		[StringLength(50)]
		public string StrPhone { get; set; }

		[Column("strPhoneDirect")]
		[StringLength(50)]
		public string StrPhoneDirect { get; set; }

		[Column("strPhonePrivate")]
		[StringLength(50)]
		public string StrPhonePrivate { get; set; }

		[Column("strPhoneMobile")]
		[StringLength(50)]
		public string StrPhoneMobile { get; set; }

		[Column("strFax")]
		[StringLength(50)]
		public string StrFax { get; set; }

		[Column("strEMailOffice")]
		[StringLength(50)]
		public string StrEMailOffice { get; set; }

		[Column("strEMailPrivate")]
		[StringLength(50)]
		public string StrEMailPrivate { get; set; }

		[Column("strWebPageURL")]
		[StringLength(100)]
		public string StrWebPageURL { get; set; }

		[Column("strDepartment")]
		[StringLength(100)]
		public string StrDepartment { get; set; }

		[Column("strCapacity")]
		[StringLength(100)]
		public string StrCapacity { get; set; }

		[Column("strRemarks")]
		public string StrRemarks { get; set; }

		/// <summary>
		/// The mapped columns start here. Every property carries a Column name, and StringLength
		/// limits the text columns, for example 10 characters for StrZipCode.
		/// </summary>
		[Column("bNoTax")]
		public bool BNoTax { get; set; }

		[Column("lPAccNo")]
		public int? LPAccNo { get; set; }

		[Column("strAddrNo")]
		[StringLength(13)]
		public string StrAddrNo { get; set; }

		[Column("strImportID")]
		[StringLength(200)]
		public string StrImportID { get; set; }

		[Column("strClientNo")]
		[StringLength(50)]
		public string StrClientNo { get; set; }

		[Column("aktiv")]
		public bool Aktiv { get; set; }

		[Column("briefanrede")]
		[StringLength(250)]
		public string Briefanrede { get; set; }

		[Column("erechnungsdefinitionid")]
		public Guid? Erechnungsdefinitionid { get; set; }

		[Column("erechnungsempfängerteilnehmernr")]
		[StringLength(250)]
		public string ERechnungsempfängerTeilnehmerNr { get; set; }

		[Column("erechnungsstellerkundenidentifikation")]
		[StringLength(250)]
		public string ERechnungsstellerKundenidentifikation { get; set; }

		[Column("isoländercode")]
		[StringLength(20)]
		public string ISO_Ländercode { get; set; }

		[Column("geburtsdatum")]
		public DateTime? Geburtsdatum { get; set; }

		/// <summary>
		/// Required makes Entity Framework validation reject a save while the creator is null.
		/// </summary>
		[Column("ersteller")]
		[StringLength(250)]
		[Required]
		public string Ersteller { get; set; }

		/// <summary>
		/// This column is not nullable, so an unset value is saved as DateTime.MinValue.
		/// </summary>
		[Column("erstelltam")]
		public DateTime ErstelltAm { get; set; }

		[Column("letzteränderer")]
		[StringLength(250)]
		public string LetzterÄnderer { get; set; }

		[Column("letzteänderungam")]
		public DateTime? LetzteÄnderungAm { get; set; }

		#endregion Fields

		#region Navigation properties

		/// <summary>
		/// This is the persisted set behind AttributWerte, the free-field properties and
		/// Aktualisiere.
		/// </summary>
		public virtual ICollection<AttributWert> AttributWerteDB { get; set; }
		public virtual ERechnungsdefinition ERechnungsdefinition { get; set; }
		public virtual ICollection<TProject> tProjects { get; set; }
		public virtual ICollection<TProject> VermittelteProjekte { get; set; }
		public virtual ICollection<TProject> ProjekteMitKontaktAlsAbweichendeRechnungsadresse { get; set; }
		public virtual ICollection<TTask> Aktivitäten { get; set; }
		public virtual TMasterTaxKey TMasterTaxKey { get; set; }
		/// <summary>
		/// This is the navigation behind LOrganizationID, and most of the display texts above
		/// branch on whether it is null.
		/// </summary>
		public virtual TOrganization TOrganization { get; set; }

		#endregion Navigation properties
	}
}
