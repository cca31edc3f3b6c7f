namespace ZenleRex.TaxEngine2018.MRQXML
{
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [XmlType(AnonymousType = true, Namespace = "http://www.revenuquebec.ca/T3")]
    public class TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_charge
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string A31 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string A32 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string A33 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string A34 { get; set; }
        [XmlElement(Form = XmlSchemaForm.Unqualified)] public string A35 { get; set; }
        [XmlElement("A40", typeof(TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA40), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("A41", typeof(TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA41), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("A42", typeof(TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA42), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("A44", typeof(TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA44), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("A46", typeof(TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA46), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("A48", typeof(TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA48), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("A50", typeof(TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA50), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("A54", typeof(TP1DDeclarationFormulaire_TP1DTP1D_Autres_personnes_chargeA54), Form = XmlSchemaForm.Unqualified)]
        public object[] Montant_autre_personne_charge { get; set; }
    }
}
