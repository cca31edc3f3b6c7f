/*
 * Supplies the text of user messages in French or English, choosing by
 * TaxApplication.taxFormLanguage each time a property is read. Each property puts its chosen
 * message into the TDD_MSG_REF template, so every result has the same prefix and suffix around it.
 * The message fields are static, and all but the two NETFILE re-file texts are private, so the
 * properties are the usual way in. TaxListItem is a separate holder pairing a row kind with an
 * untyped value.
 */
using System;
using ZenleRex.TaxEngine;


namespace ZenleRex.TDD
{
	public class TDD_NOA_MSGS
	{
		/// <summary>
		/// Every member of this class is static, so instances carry no state.
		/// </summary>
		public TDD_NOA_MSGS()
		{
		}
		
		/// <summary>
		/// The message is passed as the format argument, so a result reads as three newlines,
		/// "Date: ", the message, then ":". Braces inside a message need no escaping because it is
		/// never parsed as format text.
		/// </summary>
		private static string TDD_MSG_REF = "\n\n\n" + "Date: {0}:";


        private static string TDD_MSG_EN =
        "Instructions: This screen is related to GST and Harmonised Sales tax. " + "If you have registered for the program, " +
        "please check the email account you provided to the CRA." +

		 " In either case is not available to you, click the \"For Employers and Businesses\" link and complete the online form. " +

		 "You should receive an email by return that contains a temporary personal identification number (TPIN) for you.  " +

        "If you enter this TPIN here and click the \"Submit\" button, the CRA will send a \"token\" in response. The token will be displayed on your screen. The CRA will also send you an email, which you can open from your program's \"Manage Mail\" screen, containing a 5-digit 'security question'." +
		
        " Returning to this program, enter the token in the \"Token\" section below, "+

		"and the security question's answer in the \"Answer\" area. Click the \"OK\" button and all sales tax information that you created here will be sent to the government.  This will be completely transparent to you; you do not need to view or send anything with the CRA program. ";

        private static string TDD_MSG_FR =
        "Instructions:  Cette écran est • lié à TPS/TVH. Si vous avez enregistré pour le program, la cochez le compte - email que vous avez fourni au gouvernement. Si vous n'avez pas vous un NIM alors cliquez s'il vous plaît le lien: \"Pour les Employeurs et Entreprises\", vous pouvez ensuite remplir le formulaire sur le site du gouvernement. Ensuite vous obtiendrez un email pour votre \"PIN temporaire\".\n" +
        "Si vous entrez ce PIN ici et cliquez le bouton \"Soumettre\", le gouvernement enverra un \"token\" en réponse. Le token sera soumis sur votre écran, et le gouvernement enverra aussi un autre email. Dans ce courrier électronique il y aura une \"question de sécurité\" en raison de sécurité. \n" +
        "Quand vous revenez à ce programme, entrez du token en «jeton» la zone et la question de la sécurité répondent en \"réponse\" la zone.  Après que vous ayez cliqué sur le bouton \"d'ACCORD\" toutes les informations de taxe de vente vous devez envoyer au gouvernement que vous avez créées ici seront soumis.  Ceci sera transparent ; vous n'emploierez pas au CRA pour regarder ou soumettre n'importe quoi.\n";




        private static string TDD_SUBMISSION_SUCCESS_EN =
        "Your data has been submitted to CRA successfully.";


        /// <summary>
        /// Public, unlike the other texts, so callers can read them directly without the prefix or
        /// the language choice.
        /// </summary>
        public static string NETFILE_ReFile_EX_EN =
       "Only the FINAL file that has been successfully processed by NETFILE was Re-sent. Please confirm on the NETFILE web site.";
        public static string NETFILE_ReFile_EX_FR =
       "Veuillez noter que seul le fichier final qui a été traité avec succès par NETFILE a été Re-envoyé. Veuillez-vous assurer aussi en visitant le site Web NETFILE.";


        private static string TDD_SUBMISSION_SUCCESS_FR =
        "Vos données ont été transmises à ARC avec succès.";


        private static string EFILE_EX_EN =
        "Only the FINAL file that has been successfully processed by EFILE was Re-sent. Please confirm on the CRA EFILE web site.";

        private static string EFILE_EX_FR =
       "Veuillez noter que seul le fichier final qui a été traité avec succès par EFILE a été Re-envoyé. Veuillez-vous assurer aussi en visitant le site Web MDTEFILE.";
		
		
		private static string NOA_EX_EN =
        " The highest individual NOA sent to the CRA was re-sent. Please confirm on the CRA site.";

        private static string NOA_EX_FR =
       "Note that only the posted NOA that has been act was Re-send. Please assure confirm on the CRA web site";


        /// <summary>
		/// The NETFILE re-file message in the current form language.
        /// </summary>
        public static string Netfile_REEFILE_MSG
        {
            get
            {
                // Only French selects the French text; any other language value falls back to
                // English. The check runs on every get, so a language change applies to the next
                // read.
                if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
                    return String.Format(TDD_MSG_REF, NETFILE_ReFile_EX_FR);
                else
                    return String.Format(TDD_MSG_REF, NETFILE_ReFile_EX_EN);
            }
        }


        /// <summary>
        /// Returns the step-by-step instructions on getting a TPIN, then a token, then answering
        /// the security question.
        /// </summary>
        public static string Netfile_TDD_MSG
        {
            get
            {
                if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
                    return String.Format(TDD_MSG_REF, TDD_MSG_FR);
                else
                    return String.Format(TDD_MSG_REF, TDD_MSG_EN);
            }
        }




        /// <summary>
        /// Despite the name, returns the short submission-success notice rather than instructions.
        /// </summary>
        public static string Efile_TDD_MSG
        {
            get
            {
                if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
                    return String.Format(TDD_MSG_REF, TDD_SUBMISSION_SUCCESS_FR);
                else
                    return String.Format(TDD_MSG_REF, TDD_SUBMISSION_SUCCESS_EN);
            }
        }

        /// <summary>
        /// Returns the note about the NOA being re-sent.
        /// </summary>
        public static string Netfile_NOA_MSG
        {
            get
            {
                if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
                    return String.Format(TDD_MSG_REF, NOA_EX_FR);
                else
                    return String.Format(TDD_MSG_REF, NOA_EX_EN);
            }
        }


        /// <summary>
        /// Returns the EFILE re-send text, not a separate NOA text.
        /// </summary>
        public static string Efile_NOA_MSG
        {
            get
            {
                if (TaxApplication.taxFormLanguage == TaxFormLanguage.French)
                    return String.Format(TDD_MSG_REF, EFILE_EX_FR);
                else
                    return String.Format(TDD_MSG_REF, EFILE_EX_EN);
            }
        }


	}

    /// <summary>
    /// Pairs a row kind with an untyped payload. Nothing here checks that data matches type, and
    /// data may be null.
    /// </summary>
    public class TaxListItem
    {
        public TaxRowType type;
        public object data;

        public TaxListItem(TaxRowType ttp,object rw)
        {
            type = ttp;
            data = rw;
        }
    }
}
