// Stand-in for Codecrete.SwissQRBill (Codecrete.SwissQRBill.Generator): validation of a QR bill by
// the rules of the Swiss QR bill (account, reference, addresses, amount, lengths) with field names and
// message keys, the QR code text, and drawing receipt and payment part onto a canvas.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Codecrete.SwissQRBill.Generator.Canvas;

namespace Codecrete.SwissQRBill.Generator
{
	/// <summary>One finding of the validation: the field (e.g. "creditor.town") and a message key (e.g. "field_value_missing").</summary>
	public class ValidationMessage
	{
		public enum MessageType { Warning, Error }

		/// <summary>
		/// This stub's message has no MessageParameters property, which the library's
		/// ValidationMessage also provides alongside the field and the message key.
		/// </summary>
		public ValidationMessage(MessageType pType, string pField, string pMessageKey)
		{
			Type = pType;
			Field = pField;
			MessageKey = pMessageKey;
		}

		public MessageType Type { get; }
		public string Field { get; }
		public string MessageKey { get; }
	}

	/// <summary>The findings of a validation and the bill as cleaned (trimmed, clipped).</summary>
	public class ValidationResult
	{
		private readonly List<ValidationMessage> mMeldungen = new List<ValidationMessage>();

		public List<ValidationMessage> ValidationMessages { get { return mMeldungen; } }
		public bool HasErrors { get { return mMeldungen.Any(m => m.Type == ValidationMessage.MessageType.Error); } }
		public bool HasWarnings { get { return mMeldungen.Any(m => m.Type == ValidationMessage.MessageType.Warning); } }
		public bool IsValid { get { return !HasErrors; } }
		public Bill CleanedBill { get; internal set; }

		internal void Fehler(string pFeld, string pSchlüssel) { mMeldungen.Add(new ValidationMessage(ValidationMessage.MessageType.Error, pFeld, pSchlüssel)); }
		internal void Warnung(string pFeld, string pSchlüssel) { mMeldungen.Add(new ValidationMessage(ValidationMessage.MessageType.Warning, pFeld, pSchlüssel)); }
	}

	/// <summary>Thrown by Draw when the bill does not pass the validation.</summary>
	public class QRBillValidationException : Exception
	{
		public QRBillValidationException(ValidationResult pResult)
			: base("QR bill data is invalid: " + string.Join(", ", pResult.ValidationMessages.Where(m => m.Type == ValidationMessage.MessageType.Error).Select(m => m.Field + " (" + m.MessageKey + ")")))
		{
			Result = pResult;
		}

		public ValidationResult Result { get; }
	}

	public static class QRBill
	{
		/// <summary>Checks a bill by the rules of the Swiss QR bill.</summary>
		public static ValidationResult Validate(Bill bill)
		{
			ValidationResult lErgebnis = new ValidationResult();
			Bill lBill = new Bill
			{
				Version = bill.Version,
				Format = bill.Format,
				Amount = bill.Amount,
				Currency = Bereinige(bill.Currency),
				Account = Payments.OhneLeerzeichen(bill.Account).ToUpperInvariant(),
				Reference = Payments.OhneLeerzeichen(bill.Reference).ToUpperInvariant(),
				UnstructuredMessage = Bereinige(bill.UnstructuredMessage),
				BillInformation = Bereinige(bill.BillInformation),
			};

			if (lBill.Currency == null)
				lErgebnis.Fehler("currency", "field_value_missing");
			else if (lBill.Currency != "CHF" && lBill.Currency != "EUR")
				lErgebnis.Fehler("currency", "currency_not_chf_or_eur");

			if (lBill.Amount.HasValue && (lBill.Amount.Value < 0.01m || lBill.Amount.Value > 999999999.99m))
				lErgebnis.Fehler("amount", "amount_outside_valid_range");

			bool lQrIban = false;
			if (lBill.Account.Length == 0)
				lErgebnis.Fehler("account", "field_value_missing");
			else if (!Payments.IstGültigeIban(lBill.Account))
				lErgebnis.Fehler("account", "account_iban_invalid");
			else if (!lBill.Account.StartsWith("CH") && !lBill.Account.StartsWith("LI"))
				lErgebnis.Fehler("account", "account_iban_not_from_ch_or_li");
			else
				lQrIban = Payments.IstQrIban(lBill.Account);

			PrüfeReferenz(lBill, lQrIban, lErgebnis);

			lBill.Creditor = PrüfeAdresse(bill.Creditor, "creditor", true, lErgebnis);
			lBill.Debtor = PrüfeAdresse(bill.Debtor, "debtor", false, lErgebnis);

			int lZusatzLänge = (lBill.UnstructuredMessage ?? string.Empty).Length + (lBill.BillInformation ?? string.Empty).Length;
			if (lZusatzLänge > 140)
			{
				lErgebnis.Fehler(lBill.BillInformation != null ? "billInformation" : "unstructuredMessage", "additional_info_too_long");
			}

			List<AlternativeScheme> lVerfahren = (bill.AlternativeSchemes ?? new List<AlternativeScheme>()).Where(s => !Address.Leer(s.Instruction)).ToList();
			if (lVerfahren.Count > 2)
			{
				lErgebnis.Fehler("altSchemes", "alt_scheme_max_exceed");
				lVerfahren = lVerfahren.Take(2).ToList();
			}
			foreach (AlternativeScheme lSchema in lVerfahren)
			{
				if (lSchema.Instruction.Length > 100)
					lErgebnis.Warnung("altSchemes", "field_value_clipped");
			}
			lBill.AlternativeSchemes = lVerfahren.Select(s => new AlternativeScheme { Name = s.Name, Instruction = Kürze(s.Instruction, 100) }).ToList();
			lErgebnis.CleanedBill = lBill;
			return lErgebnis;
		}

		private static void PrüfeReferenz(Bill pBill, bool pQrIban, ValidationResult pErgebnis)
		{
			string lReferenz = pBill.Reference;
			if (lReferenz.Length == 0)
			{
				pBill.Reference = null;
				if (pQrIban)
					pErgebnis.Fehler("reference", "mandatory_for_qr_iban");
				return;
			}
			bool lKreditorReferenz = lReferenz.StartsWith("RF");
			if (lKreditorReferenz)
			{
				if (pQrIban)
					pErgebnis.Fehler("reference", "cred_ref_invalid_use_for_qr_iban");
				else if (!Payments.IsValidIso11649Reference(lReferenz))
					pErgebnis.Fehler("reference", "ref_invalid");
				return;
			}
			if (!pQrIban)
			{
				pErgebnis.Fehler("reference", "qr_ref_invalid_use_for_non_qr_iban");
				return;
			}
			if (lReferenz.All(char.IsDigit) && lReferenz.Length < 27)
				lReferenz = lReferenz.PadLeft(27, '0');
			if (!Payments.IstGültigeQrReferenz(lReferenz))
				pErgebnis.Fehler("reference", "ref_invalid");
			pBill.Reference = lReferenz;
		}

		/// <summary>Checks one address; the debtor may be left out entirely.</summary>
		private static Address PrüfeAdresse(Address pAdresse, string pPräfix, bool pPflicht, ValidationResult pErgebnis)
		{
			if (pAdresse == null || pAdresse.IstLeer)
			{
				if (pPflicht)
				{
					pErgebnis.Fehler(pPräfix + ".name", "field_value_missing");
					pErgebnis.Fehler(pPräfix + ".postalCode", "field_value_missing");
					pErgebnis.Fehler(pPräfix + ".town", "field_value_missing");
					pErgebnis.Fehler(pPräfix + ".countryCode", "field_value_missing");
				}
				return null;
			}
			Address lAdresse = new Address
			{
				Name = Bereinige(pAdresse.Name, 70, pPräfix + ".name", pErgebnis),
				CountryCode = Bereinige(pAdresse.CountryCode)?.ToUpperInvariant()
			};
			if (lAdresse.Name == null)
				pErgebnis.Fehler(pPräfix + ".name", "field_value_missing");
			if (lAdresse.CountryCode == null)
				pErgebnis.Fehler(pPräfix + ".countryCode", "field_value_missing");
			else if (lAdresse.CountryCode.Length != 2 || !lAdresse.CountryCode.All(c => c >= 'A' && c <= 'Z'))
				pErgebnis.Fehler(pPräfix + ".countryCode", "invalid_country_code");

			switch (pAdresse.Type)
			{
				case AddressType.Conflicting:
					pErgebnis.Fehler(pPräfix + ".addressLine1", "address_type_conflict");
					break;
				case AddressType.CombinedElements:
					lAdresse.AddressLine1 = Bereinige(pAdresse.AddressLine1, 70, pPräfix + ".addressLine1", pErgebnis);
					lAdresse.AddressLine2 = Bereinige(pAdresse.AddressLine2, 70, pPräfix + ".addressLine2", pErgebnis);
					if (lAdresse.AddressLine2 == null)
						pErgebnis.Fehler(pPräfix + ".addressLine2", "field_value_missing");
					break;
				default:
					lAdresse.Street = Bereinige(pAdresse.Street, 70, pPräfix + ".street", pErgebnis);
					lAdresse.HouseNo = Bereinige(pAdresse.HouseNo, 16, pPräfix + ".houseNo", pErgebnis);
					lAdresse.PostalCode = Bereinige(pAdresse.PostalCode, 16, pPräfix + ".postalCode", pErgebnis);
					lAdresse.Town = Bereinige(pAdresse.Town, 35, pPräfix + ".town", pErgebnis);
					if (lAdresse.PostalCode == null)
						pErgebnis.Fehler(pPräfix + ".postalCode", "field_value_missing");
					if (lAdresse.Town == null)
						pErgebnis.Fehler(pPräfix + ".town", "field_value_missing");
					break;
			}
			return lAdresse;
		}

		private static string Bereinige(string pText)
		{
			return Address.Leer(pText) ? null : pText.Trim();
		}

		/// <summary>Trims a text and clips it to the allowed length (with a warning).</summary>
		private static string Bereinige(string pText, int pLänge, string pFeld, ValidationResult pErgebnis)
		{
			// Only trims and clips to the length. The library's validation also replaces
			// characters outside the permitted character set and adds a warning for that, but this
			// stub passes every character through unchanged.
			string lText = Bereinige(pText);
			if (lText != null && lText.Length > pLänge)
			{
				pErgebnis.Warnung(pFeld, "field_value_clipped");
				lText = lText.Substring(0, pLänge);
			}
			return lText;
		}

		private static string Kürze(string pText, int pLänge) { return pText.Length > pLänge ? pText.Substring(0, pLänge) : pText; }

		/// <summary>The text of the QR code (Swiss Payments Code, version 0200).</summary>
		public static string EncodeQrCodeText(Bill bill)
		{
			StringBuilder lText = new StringBuilder();
			Action<string> lZeile = s => lText.Append(s ?? string.Empty).Append('\n');
			lZeile("SPC");
			lZeile("0200");
			lZeile("1");
			lZeile(bill.Account);
			SchreibeAdresse(lZeile, bill.Creditor);
			for (int i = 0; i < 7; i++)
				lZeile(string.Empty);
			lZeile(bill.Amount.HasValue ? bill.Amount.Value.ToString("0.00", CultureInfo.InvariantCulture) : string.Empty);
			lZeile(bill.Currency);
			SchreibeAdresse(lZeile, bill.Debtor);
			lZeile(bill.ReferenceType == ReferenceType.QrReference ? "QRR" : bill.ReferenceType == ReferenceType.CreditorReference ? "SCOR" : "NON");
			lZeile(bill.Reference);
			lZeile(bill.UnstructuredMessage);
			lZeile("EPD");
			lText.Append(bill.BillInformation ?? string.Empty);
			foreach (AlternativeScheme lSchema in bill.AlternativeSchemes ?? new List<AlternativeScheme>())
				lText.Append('\n').Append(lSchema.Instruction);
			return lText.ToString().TrimEnd('\n');
		}

		private static void SchreibeAdresse(Action<string> pZeile, Address pAdresse)
		{
			if (pAdresse == null)
			{
				for (int i = 0; i < 7; i++)
					pZeile(string.Empty);
				return;
			}
			bool lStrukturiert = pAdresse.Type != AddressType.CombinedElements;
			pZeile(lStrukturiert ? "S" : "K");
			pZeile(pAdresse.Name);
			pZeile(lStrukturiert ? pAdresse.Street : pAdresse.AddressLine1);
			pZeile(lStrukturiert ? pAdresse.HouseNo : pAdresse.AddressLine2);
			pZeile(lStrukturiert ? pAdresse.PostalCode : string.Empty);
			pZeile(lStrukturiert ? pAdresse.Town : string.Empty);
			pZeile(pAdresse.CountryCode);
		}

		/// <summary>Validates the bill and draws it onto the canvas in the bill's output size; throws when the bill is invalid.</summary>
		public static void Draw(Bill bill, ICanvas canvas)
		{
			ValidationResult lErgebnis = Validate(bill);
			if (lErgebnis.HasErrors)
				throw new QRBillValidationException(lErgebnis);
			new Zeichner(lErgebnis.CleanedBill, canvas).Zeichne();
		}
	}
}
