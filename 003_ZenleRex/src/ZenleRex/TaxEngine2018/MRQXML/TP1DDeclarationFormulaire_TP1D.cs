namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationFormulaire_TP1D
    {
        [XmlElement("Federales", typeof(TP1DDeclarationFormulaire_TP1DFederales), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("TP_128", typeof(TP1DDeclarationFormulaire_TP1DTP_128), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("TP_80", typeof(TP1DDeclarationFormulaire_TP1DTP_80), Form = XmlSchemaForm.Unqualified)]
        public object[] Donnees_Financieres_Choisies { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel[] TP1D_Aidant_naturel { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Aidant_naturel_non_heberge[] TP1D_Aidant_naturel_non_heberge { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_charge[] TP1D_Autres_personnes_charge { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_1[] TP1D_Commercants_EauxUsées_Formulaire_1 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Commercants_EauxUsées_Formulaire_2[] TP1D_Commercants_EauxUsées_Formulaire_2 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_1[] TP1D_Commercants_RenoVert_Formulaire_1 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Commercants_RenoVert_Formulaire_2[] TP1D_Commercants_RenoVert_Formulaire_2 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Conjoint TP1D_Conjoint { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_1[] TP1D_Coproprietaires_EauxUsées_Formulaire_1 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_EauxUsées_Formulaire_2[] TP1D_Coproprietaires_EauxUsées_Formulaire_2 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RE_Formulaire_1[] TP1D_Coproprietaires_RE_Formulaire_1 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RE_Formulaire_2[] TP1D_Coproprietaires_RE_Formulaire_2 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_1[] TP1D_Coproprietaires_RenoVert_Formulaire_1 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Coproprietaires_RenoVert_Formulaire_2[] TP1D_Coproprietaires_RenoVert_Formulaire_2 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Enfant_admissible[] TP1D_Enfant_admissible { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Enfant_designe TP1D_Enfant_designe { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Enfant_frais_garde[] TP1D_Enfant_frais_garde { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Enfant_majeur[] TP1D_Enfant_majeur { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Enfant_mineur[] TP1D_Enfant_mineur { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Enfants_subventionnes_annexe_i[] TP1D_Enfants_subventionnes_annexe_i { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_1[] TP1D_Entrepreneurs_EauxUsées_Formulaire_1 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_EauxUsées_Formulaire_2[] TP1D_Entrepreneurs_EauxUsées_Formulaire_2 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_1[] TP1D_Entrepreneurs_RenoVert_Formulaire_1 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_RenoVert_Formulaire_2[] TP1D_Entrepreneurs_RenoVert_Formulaire_2 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_Reparation_RE_Formulaire_1[] TP1D_Entrepreneurs_Reparation_RE_Formulaire_1 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Entrepreneurs_Reparation_RE_Formulaire_2[] TP1D_Entrepreneurs_Reparation_RE_Formulaire_2 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_ExConjoint[] TP1D_ExConjoint { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Experts_Reparation_RE_Formulaire_1[] TP1D_Experts_Reparation_RE_Formulaire_1 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Experts_Reparation_RE_Formulaire_2[] TP1D_Experts_Reparation_RE_Formulaire_2 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Frais_scolarite_examen TP1D_Frais_scolarite_examen { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Frais_scolarite_transferes[] TP1D_Frais_scolarite_transferes { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Particulier TP1D_Particulier { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Personne_incapacite_significative[] TP1D_Personne_incapacite_significative { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP1D_Transfert_enfant_majeur_post[] TP1D_Transfert_enfant_majeur_post { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP10299_Permis_proprietaire_Formulaire_1[] TP10299_Permis_proprietaire_Formulaire_1 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public TP1DDeclarationFormulaire_TP1DTP10299_Pourcentage_participation_SP_Formulaire_1[] TP10299_Pourcentage_participation_SP_Formulaire_1 { get; set; }
    }
}
