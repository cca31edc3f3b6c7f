
namespace A
{
	public class OZ
	{
		public OZ()
		{
		}

		/// <summary>
		/// Each property formats this with a single argument, so it may reference only {0}; a
		/// higher index throws FormatException.
		/// </summary>
		private static string AddressTemplate = BQ.R(643818);

		private static string QEnglish = BQ.R(644620);

		private static string QFrench = BQ.R(646430);

		private static string BEnglish = BQ.R(648148);

		private static string BFrench = BQ.R(652294);

		private static string AEnglish = BQ.R(657362);

		private static string AFrench = BQ.R(658940);

		private static string MEnglish = BQ.R(660118);

		private static string MFrench = BQ.R(663724);

		/// <summary>
		/// D and Z are public and writable, so assigning either changes what P returns afterwards.
		/// </summary>
		public static string D = BQ.R(667956);

		public static string Z = BQ.R(672410);

		/// <summary>
		/// The mode is re-read on every call, so results follow mode changes; any mode other than
		/// French gets the English value.
		/// </summary>
		public static string P
		{
			get
			{
				if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
				{
					return string.Format(OZ.AddressTemplate, OZ.Z);
				}
				return string.Format(OZ.AddressTemplate, OZ.D);
			}
		}

		public static string B
		{
			get
			{
				if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
				{
					return string.Format(OZ.AddressTemplate, OZ.BFrench);
				}
				return string.Format(OZ.AddressTemplate, OZ.BEnglish);
			}
		}

		public static string Q
		{
			get
			{
				if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
				{
					return string.Format(OZ.AddressTemplate, OZ.QFrench);
				}
				return string.Format(OZ.AddressTemplate, OZ.QEnglish);
			}
		}

		public static string M
		{
			get
			{
				if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
				{
					return string.Format(OZ.AddressTemplate, OZ.MFrench);
				}
				return string.Format(OZ.AddressTemplate, OZ.MEnglish);
			}
		}

		public static string A
		{
			get
			{
				if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
				{
					return string.Format(OZ.AddressTemplate, OZ.AFrench);
				}
				return string.Format(OZ.AddressTemplate, OZ.AEnglish);
			}
		}
	}
}
