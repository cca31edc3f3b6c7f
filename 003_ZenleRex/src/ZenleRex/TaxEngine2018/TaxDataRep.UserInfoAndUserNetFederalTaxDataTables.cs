using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using System.Xml.Schema;
using ZenleRex.TaxEngine2018;

namespace ZenleRex.TaxEngine2018
{
    /// <summary>
    ///Represents strongly typed in-memory cache of data.
    ///</summary>
    [Serializable]
    [System.ComponentModel.Design.HelpKeyword("vs.data.DataSet")]
    [System.Xml.Serialization.XmlRoot("TaxDataRep")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.Xml.Serialization.XmlSchemaProvider("GetTypedDataSetSchema")]
    [System.ComponentModel.DesignerCategory("code")]
    public partial class TaxDataRep : global::System.Data.DataSet
    {
        [Serializable]
        [System.Xml.Serialization.XmlSchemaProvider("GetTypedTableSchema")]
        public partial class UserInfoDataTable : TypedTable<TaxDataRep.UserInfoRow>
        {

            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCode]
            internal void InitVars()
            {
                columnSIN = this.Columns[global::A.GMD.N(7575)];
                columnFirstName = this.Columns[global::A.GMD.N(395574)];
                columnLastName = this.Columns[global::A.GMD.N(395593)];
                columnNameInit = this.Columns[global::A.GMD.N(1431711)];
                columnTitle = this.Columns[global::A.GMD.N(430469)];
                columnInitial = this.Columns[global::A.GMD.N(16298)];
                columnNameChanged = this.Columns[global::A.GMD.N(6750)];
                columnFirstReturn = this.Columns[global::A.GMD.N(458931)];
                columnStreetNumb = this.Columns[global::A.GMD.N(391008)];
                columnAptNumb = this.Columns[global::A.GMD.N(458967)];
                columnStreetName = this.Columns[global::A.GMD.N(458982)];
                columnStName = this.Columns[global::A.GMD.N(1431728)];
                columnFullAddress = this.Columns[global::A.GMD.N(1431741)];
                columnCareOf = this.Columns[global::A.GMD.N(458954)];
                columnStreetNo = this.Columns[global::A.GMD.N(459003)];
                columnPoBox = this.Columns[global::A.GMD.N(3678)];
                columnRR = this.Columns[global::A.GMD.N(537)];
                columnCity = this.Columns[global::A.GMD.N(433809)];
                columnProvTerr = this.Columns[global::A.GMD.N(459020)];
                columnPostalCode = this.Columns[global::A.GMD.N(459037)];
                columnResDec31 = this.Columns[global::A.GMD.N(6879)];
                columnResCur = this.Columns[global::A.GMD.N(107)];
                columnResSelf = this.Columns[global::A.GMD.N(4724)];
                columnDateOfBirth = this.Columns[global::A.GMD.N(15450)];
                columnPhoneHome = this.Columns[global::A.GMD.N(581)];
                columnPhoneWork = this.Columns[global::A.GMD.N(600)];
                columnPhExt = this.Columns[global::A.GMD.N(459058)];
                columnDateOfDeath = this.Columns[global::A.GMD.N(14987)];
                columnDateOfBankrupt = this.Columns[global::A.GMD.N(8332)];
                columnPostBankruptInc = this.Columns[global::A.GMD.N(459069)];
                columnLanguage = this.Columns[global::A.GMD.N(383138)];
                columnMaritalStatus = this.Columns[global::A.GMD.N(395674)];
                columnMaritStChg = this.Columns[global::A.GMD.N(4112)];
                columnLYNSame = this.Columns[global::A.GMD.N(459100)];
                columnLinkedReturn = this.Columns[global::A.GMD.N(395720)];
                columnSpouseSIN = this.Columns[global::A.GMD.N(395701)];
                columnSpouseFirstName = this.Columns[global::A.GMD.N(506)];
                columnSpouseLastName = this.Columns[global::A.GMD.N(459115)];
                columnSpouseDOB = this.Columns[global::A.GMD.N(14499)];
                columnSpouseDOD = this.Columns[global::A.GMD.N(7935)];
                columnSpouceNetIncome = this.Columns[global::A.GMD.N(12712)];
                columnSpouceUCCB = this.Columns[global::A.GMD.N(14144)];
                columnSpouceUCCR = this.Columns[global::A.GMD.N(14165)];
                columnSpouceRDSPI = this.Columns[global::A.GMD.N(14209)];
                columnSpouceRDSPR = this.Columns[global::A.GMD.N(14186)];
                columnSpouceIncNill = this.Columns[global::A.GMD.N(459144)];
                columnSpouseSelfEmployed = this.Columns[global::A.GMD.N(724)];
                columnSpouseNoInc = this.Columns[global::A.GMD.N(655)];
                columnCitizen = this.Columns[global::A.GMD.N(790)];
                columnElectionsCanada = this.Columns[global::A.GMD.N(829)];
                columnGSTCredit = this.Columns[global::A.GMD.N(12677)];
                columnEntryDate = this.Columns[global::A.GMD.N(3238)];
                columnDepartureDate = this.Columns[global::A.GMD.N(8220)];
                columnSpouseEntryDate = this.Columns[global::A.GMD.N(459171)];
                columnSIN1 = this.Columns[global::A.GMD.N(1431764)];
                columnSIN2 = this.Columns[global::A.GMD.N(1431773)];
                columnWizardInfo = this.Columns[global::A.GMD.N(459202)];
                columnFirstNation = this.Columns[global::A.GMD.N(459223)];
                columnFirstNationId = this.Columns[global::A.GMD.N(943)];
                columnTlicho = this.Columns[global::A.GMD.N(930)];
                columnTlicho2 = this.Columns[global::A.GMD.N(980)];
                columnNetFile = this.Columns[global::A.GMD.N(459246)];
                columnNetExlude = this.Columns[global::A.GMD.N(459261)];
                columnThemeCL = this.Columns[global::A.GMD.N(459280)];
                columnTaxYear = this.Columns[global::A.GMD.N(420442)];
                columnAdrCh = this.Columns[global::A.GMD.N(23515)];
                columnMovDt = this.Columns[global::A.GMD.N(459295)];
                columnFileTmDt = this.Columns[global::A.GMD.N(9970)];
                columnConfirmation = this.Columns[global::A.GMD.N(6386)];
                columnEmail = this.Columns[global::A.GMD.N(6896)];
            }

            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCode]
            private void InitClass()
            {
                columnSIN = new System.Data.DataColumn(global::A.GMD.N(7575), typeof(int), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnSIN);
                columnFirstName = new System.Data.DataColumn(global::A.GMD.N(395574), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnFirstName);
                columnLastName = new System.Data.DataColumn(global::A.GMD.N(395593), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnLastName);
                columnNameInit = new System.Data.DataColumn(global::A.GMD.N(1431711), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnNameInit);
                columnTitle = new System.Data.DataColumn(global::A.GMD.N(430469), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnTitle);
                columnInitial = new System.Data.DataColumn(global::A.GMD.N(16298), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnInitial);
                columnNameChanged = new System.Data.DataColumn(global::A.GMD.N(6750), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnNameChanged);
                columnFirstReturn = new System.Data.DataColumn(global::A.GMD.N(458931), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnFirstReturn);
                columnStreetNumb = new System.Data.DataColumn(global::A.GMD.N(391008), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnStreetNumb);
                columnAptNumb = new System.Data.DataColumn(global::A.GMD.N(458967), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnAptNumb);
                columnStreetName = new System.Data.DataColumn(global::A.GMD.N(458982), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnStreetName);
                columnStName = new System.Data.DataColumn(global::A.GMD.N(1431728), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnStName);
                columnFullAddress = new System.Data.DataColumn(global::A.GMD.N(1431741), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnFullAddress);
                columnCareOf = new System.Data.DataColumn(global::A.GMD.N(458954), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnCareOf);
                columnStreetNo = new System.Data.DataColumn(global::A.GMD.N(459003), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnStreetNo);
                columnPoBox = new System.Data.DataColumn(global::A.GMD.N(3678), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnPoBox);
                columnRR = new System.Data.DataColumn(global::A.GMD.N(537), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnRR);
                columnCity = new System.Data.DataColumn(global::A.GMD.N(433809), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnCity);
                columnProvTerr = new System.Data.DataColumn(global::A.GMD.N(459020), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnProvTerr);
                columnPostalCode = new System.Data.DataColumn(global::A.GMD.N(459037), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnPostalCode);
                columnResDec31 = new System.Data.DataColumn(global::A.GMD.N(6879), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnResDec31);
                columnResCur = new System.Data.DataColumn(global::A.GMD.N(107), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnResCur);
                columnResSelf = new System.Data.DataColumn(global::A.GMD.N(4724), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnResSelf);
                columnDateOfBirth = new System.Data.DataColumn(global::A.GMD.N(15450), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnDateOfBirth);
                columnPhoneHome = new System.Data.DataColumn(global::A.GMD.N(581), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnPhoneHome);
                columnPhoneWork = new System.Data.DataColumn(global::A.GMD.N(600), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnPhoneWork);
                columnPhExt = new System.Data.DataColumn(global::A.GMD.N(459058), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnPhExt);
                columnDateOfDeath = new System.Data.DataColumn(global::A.GMD.N(14987), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnDateOfDeath);
                columnDateOfBankrupt = new System.Data.DataColumn(global::A.GMD.N(8332), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnDateOfBankrupt);
                columnPostBankruptInc = new System.Data.DataColumn(global::A.GMD.N(459069), typeof(double), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnPostBankruptInc);
                columnLanguage = new System.Data.DataColumn(global::A.GMD.N(383138), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnLanguage);
                columnMaritalStatus = new System.Data.DataColumn(global::A.GMD.N(395674), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnMaritalStatus);
                columnMaritStChg = new System.Data.DataColumn(global::A.GMD.N(4112), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnMaritStChg);
                columnLYNSame = new System.Data.DataColumn(global::A.GMD.N(459100), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnLYNSame);
                columnLinkedReturn = new System.Data.DataColumn(global::A.GMD.N(395720), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnLinkedReturn);
                columnSpouseSIN = new System.Data.DataColumn(global::A.GMD.N(395701), typeof(int), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnSpouseSIN);
                columnSpouseFirstName = new System.Data.DataColumn(global::A.GMD.N(506), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnSpouseFirstName);
                columnSpouseLastName = new System.Data.DataColumn(global::A.GMD.N(459115), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnSpouseLastName);
                columnSpouseDOB = new System.Data.DataColumn(global::A.GMD.N(14499), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnSpouseDOB);
                columnSpouseDOD = new System.Data.DataColumn(global::A.GMD.N(7935), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnSpouseDOD);
                columnSpouceNetIncome = new System.Data.DataColumn(global::A.GMD.N(12712), typeof(double), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnSpouceNetIncome);
                columnSpouceUCCB = new System.Data.DataColumn(global::A.GMD.N(14144), typeof(double), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnSpouceUCCB);
                columnSpouceUCCR = new System.Data.DataColumn(global::A.GMD.N(14165), typeof(double), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnSpouceUCCR);
                columnSpouceRDSPI = new System.Data.DataColumn(global::A.GMD.N(14209), typeof(double), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnSpouceRDSPI);
                columnSpouceRDSPR = new System.Data.DataColumn(global::A.GMD.N(14186), typeof(double), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnSpouceRDSPR);
                columnSpouceIncNill = new System.Data.DataColumn(global::A.GMD.N(459144), typeof(int), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnSpouceIncNill);
                columnSpouseSelfEmployed = new System.Data.DataColumn(global::A.GMD.N(724), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnSpouseSelfEmployed);
                columnSpouseNoInc = new System.Data.DataColumn(global::A.GMD.N(655), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnSpouseNoInc);
                columnCitizen = new System.Data.DataColumn(global::A.GMD.N(790), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnCitizen);
                columnElectionsCanada = new System.Data.DataColumn(global::A.GMD.N(829), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnElectionsCanada);
                columnGSTCredit = new System.Data.DataColumn(global::A.GMD.N(12677), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnGSTCredit);
                columnEntryDate = new System.Data.DataColumn(global::A.GMD.N(3238), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnEntryDate);
                columnDepartureDate = new System.Data.DataColumn(global::A.GMD.N(8220), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnDepartureDate);
                columnSpouseEntryDate = new System.Data.DataColumn(global::A.GMD.N(459171), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnSpouseEntryDate);
                columnSIN1 = new System.Data.DataColumn(global::A.GMD.N(1431764), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnSIN1);
                columnSIN2 = new System.Data.DataColumn(global::A.GMD.N(1431773), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnSIN2);
                columnWizardInfo = new System.Data.DataColumn(global::A.GMD.N(459202), typeof(double), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnWizardInfo);
                columnFirstNation = new System.Data.DataColumn(global::A.GMD.N(459223), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnFirstNation);
                columnFirstNationId = new System.Data.DataColumn(global::A.GMD.N(943), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnFirstNationId);
                columnTlicho = new System.Data.DataColumn(global::A.GMD.N(930), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnTlicho);
                columnTlicho2 = new System.Data.DataColumn(global::A.GMD.N(980), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnTlicho2);
                columnNetFile = new System.Data.DataColumn(global::A.GMD.N(459246), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnNetFile);
                columnNetExlude = new System.Data.DataColumn(global::A.GMD.N(459261), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnNetExlude);
                columnThemeCL = new System.Data.DataColumn(global::A.GMD.N(459280), typeof(int), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnThemeCL);
                columnTaxYear = new System.Data.DataColumn(global::A.GMD.N(420442), typeof(int), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnTaxYear);
                columnAdrCh = new System.Data.DataColumn(global::A.GMD.N(23515), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnAdrCh);
                columnMovDt = new System.Data.DataColumn(global::A.GMD.N(459295), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnMovDt);
                columnFileTmDt = new System.Data.DataColumn(global::A.GMD.N(9970), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnFileTmDt);
                columnConfirmation = new System.Data.DataColumn(global::A.GMD.N(6386), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnConfirmation);
                columnEmail = new System.Data.DataColumn(global::A.GMD.N(6896), typeof(string), (string)null, System.Data.MappingType.Element);
                this.Columns.Add(columnEmail);
                columnFirstName.MaxLength = 128;
                columnLastName.MaxLength = 128;
                columnNameInit.MaxLength = 128;
                columnTitle.MaxLength = 5;
                columnInitial.MaxLength = 1;
                columnNameChanged.MaxLength = 5;
                columnFirstReturn.MaxLength = 5;
                columnStreetNumb.MaxLength = 12;
                columnAptNumb.MaxLength = 12;
                columnStreetName.MaxLength = 128;
                columnStName.MaxLength = 128;
                columnFullAddress.MaxLength = 128;
                columnCareOf.MaxLength = 128;
                columnStreetNo.MaxLength = 128;
                columnPoBox.MaxLength = 128;
                columnRR.MaxLength = 128;
                columnCity.MaxLength = 64;
                columnProvTerr.MaxLength = 2;
                columnPostalCode.MaxLength = 6;
                columnResDec31.MaxLength = 32;
                columnResCur.MaxLength = 32;
                columnResSelf.MaxLength = 32;
                columnDateOfBirth.MaxLength = 8;
                columnPhoneHome.MaxLength = 10;
                columnPhoneWork.MaxLength = 10;
                columnPhExt.MaxLength = 7;
                columnDateOfDeath.MaxLength = 8;
                columnDateOfBankrupt.MaxLength = 8;
                columnLanguage.MaxLength = 32;
                columnMaritalStatus.MaxLength = 32;
                columnMaritStChg.MaxLength = 5;
                columnLYNSame.MaxLength = 10;
                columnLinkedReturn.MaxLength = 5;
                columnSpouseFirstName.MaxLength = 128;
                columnSpouseLastName.MaxLength = 128;
                columnSpouseDOB.MaxLength = 8;
                columnSpouseDOD.MaxLength = 8;
                columnSpouseSelfEmployed.MaxLength = 32;
                columnSpouseNoInc.MaxLength = 5;
                columnCitizen.MaxLength = 12;
                columnElectionsCanada.MaxLength = 32;
                columnGSTCredit.MaxLength = 32;
                columnEntryDate.MaxLength = 4;
                columnDepartureDate.MaxLength = 4;
                columnSpouseEntryDate.MaxLength = 4;
                columnSIN1.MaxLength = 9;
                columnSIN2.MaxLength = 9;
                columnFirstNation.MaxLength = 128;
                columnFirstNationId.MaxLength = 5;
                columnTlicho.MaxLength = 5;
                columnTlicho2.MaxLength = 5;
                columnNetFile.MaxLength = 5;
                columnNetExlude.MaxLength = 5;
                columnAdrCh.MaxLength = 12;
                columnMovDt.MaxLength = 8;
                columnFileTmDt.MaxLength = 32;
                columnConfirmation.MaxLength = 12;
                columnEmail.MaxLength = 75;
            }

            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCode]
            public TaxDataRep.UserInfoRow NewUserInfoRow()
            {
                return (TaxDataRep.UserInfoRow)(object)this.NewRow();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
            {
                return new TaxDataRep.UserInfoRow(builder);
            }
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCode]
            protected override System.Type GetRowType()
            {
                return typeof(TaxDataRep.UserInfoRow);
            }
            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (UserInfoRowChanged != null)
                {
                    UserInfoRowChanged.Invoke(this, new TaxDataRep.UserInfoRowChangeEvent((TaxDataRep.UserInfoRow)(object)e.Row, e.Action));
                }
            }
            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (UserInfoRowChanging != null)
                {
                    UserInfoRowChanging.Invoke(this, new TaxDataRep.UserInfoRowChangeEvent((TaxDataRep.UserInfoRow)(object)e.Row, e.Action));
                }
            }
            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (UserInfoRowDeleted != null)
                {
                    UserInfoRowDeleted.Invoke(this, new TaxDataRep.UserInfoRowChangeEvent((TaxDataRep.UserInfoRow)(object)e.Row, e.Action));
                }
            }
            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (UserInfoRowDeleting != null)
                {
                    UserInfoRowDeleting.Invoke(this, new TaxDataRep.UserInfoRowChangeEvent((TaxDataRep.UserInfoRow)(object)e.Row, e.Action));
                }
            }
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCode]
            public void RemoveUserInfoRow(TaxDataRep.UserInfoRow row)
            {
                this.Rows.Remove(row);
            }
            [System.Diagnostics.DebuggerNonUserCode]
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            public static System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(System.Xml.Schema.XmlSchemaSet xs)
            {
                System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
                System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
                TaxDataRep dataSourceRepository = new TaxDataRep();
                System.Xml.Schema.XmlSchemaAny any1 = new System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = global::A.GMD.N(412940);
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add((System.Xml.Schema.XmlSchemaObject)any1);
                System.Xml.Schema.XmlSchemaAny any2 = new System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = global::A.GMD.N(413005);
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add((System.Xml.Schema.XmlSchemaObject)any2);
                System.Xml.Schema.XmlSchemaAttribute attribute1 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = global::A.GMD.N(413088);
                attribute1.FixedValue = dataSourceRepository.Namespace;
                type.Attributes.Add((System.Xml.Schema.XmlSchemaObject)attribute1);
                System.Xml.Schema.XmlSchemaAttribute attribute2 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = global::A.GMD.N(413107);
                attribute2.FixedValue = global::A.GMD.N(459306);
                type.Attributes.Add((System.Xml.Schema.XmlSchemaObject)attribute2);
                type.Particle = (System.Xml.Schema.XmlSchemaParticle)sequence;
                System.Xml.Schema.XmlSchema dsSchema = dataSourceRepository.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace))
                {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try
                    {
                        dsSchema.Write((System.IO.Stream)s1);
                        System.Collections.IEnumerator enumerator = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            System.Xml.Schema.XmlSchema current = (System.Xml.Schema.XmlSchema)enumerator.Current;
                            s2.SetLength(0L);
                            current.Write((System.IO.Stream)s2);
                            if (s1.Length == s2.Length)
                            {
                                s1.Position = 0L;
                                s2.Position = 0L;
                                bool equal;
                                do
                                {
                                    if (s1.Position == s1.Length) 
                                        break;
                                    equal = s1.ReadByte() != s2.ReadByte();
                                } while (!equal);
                                if (s1.Position == s1.Length)
                                    return type;
                            }
                        }
                    }
                    finally
                    {
                        if (s1 != null)
                        {
                            s1.Close();
                        }
                        if (s2 != null)
                        {
                            s2.Close();
                        }
                    }
                }
                System.Xml.Schema.XmlSchema schema = xs.Add(dsSchema);
                return type;
            }
        }
        [Serializable]
        [System.Xml.Serialization.XmlSchemaProvider("GetTypedTableSchema")]
        public partial class UserNetFederalTaxDataTable : TypedTable<TaxDataRep.UserNetFederalTaxRow>
        {
            private System.Data.DataColumn columnSIN;
            private System.Data.DataColumn columnLine424;
            private System.Data.DataColumn columnLine424_1;
            private System.Data.DataColumn columnLine350;
            private System.Data.DataColumn columnLine425;
            private System.Data.DataColumn columnLine426;
            private System.Data.DataColumn columnLine427;
            private System.Data.DataColumn columnL427Over;
            private System.Data.DataColumn columnLine428;
            private System.Data.DataColumn columnLine429;
            private System.Data.DataColumn columnLine429TOSI;
            private System.Data.DataColumn columnLine405;
            private System.Data.DataColumn columnLine406;
            private System.Data.DataColumn columnLine406_1;
            private System.Data.DataColumn columnLine406_2;
            private System.Data.DataColumn columnLine406_3;
            private System.Data.DataColumn columnLine409;
            private System.Data.DataColumn columnLine410;
            private System.Data.DataColumn columnLine412;
            private System.Data.DataColumn columnLine413;
            private System.Data.DataColumn columnLine414;
            private System.Data.DataColumn columnLine415;
            private System.Data.DataColumn columnLine416;
            private System.Data.DataColumn columnLine417;
            private System.Data.DataColumn columnLine418_1;
            private System.Data.DataColumn columnLine418_2;
            private System.Data.DataColumn columnLine418_3;
            private System.Data.DataColumn columnLine418;
            private System.Data.DataColumn columnLine420;
            private System.Data.DataColumn columnLine431;
            private System.Data.DataColumn columnLine433;
            private System.Data.DataColumn columnLine433_1;
            private System.Data.DataColumn columnLine433_2;
            private System.Data.DataColumn columnLine433_3;
            private TaxDataRep.UserNetFederalTaxRowChangeEventHandler UserNetFederalTaxRowChanging;
            private TaxDataRep.UserNetFederalTaxRowChangeEventHandler UserNetFederalTaxRowChanged;
            private TaxDataRep.UserNetFederalTaxRowChangeEventHandler UserNetFederalTaxRowDeleting;
            private TaxDataRep.UserNetFederalTaxRowChangeEventHandler UserNetFederalTaxRowDeleted;
            [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCode]
            public UserNetFederalTaxDataTable()
            {
                this.TableName = global::A.GMD.N(16569);
                this.BeginInit();
                InitClass();
                this.EndInit();
            }
        }
    }
}
