/*
 * Extends JIS with steps that prepare filing data. CKI walks four groups of forms and copies each
 * one whose OG flag is set into a TP1D declaration's financial data array. It numbers them from 1
 * in group order and trims the array to the count filled. VLI runs a chained calculation over the
 * first rows of several tables and stores its result in MR.TN, while ULI resets flag columns by
 * rule. XLI, YLI and CJI derive numbers from ApplicationStorage; XLI writes back on every read. HG
 * wraps PBI, preparing state through WG, IJI and EJI and undoing its temporary overrides
 * afterwards.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml;
using System.Xml.Serialization;
using ZenleRex;
using ZenleRex.TaxEngine2018;
using ZenleRex.TaxEngine2018.MRQXML;

namespace A
{	public partial class JIS : RND
	{	private void CKI( TP1DDeclarationFormulaire_TP1D declaration, LSD progress )			{	object[] items =new object[ 6 + 6 + 18 + ZMD.YV ]; int count =0; byte index=1; for( int i =18; i <24;i++ ) { SMD form =O.UK(GMD.N(  146), i ) as SMD; if( form != null ){ if( form.OG ){ TP1DDeclarationFormulaire_TP1DFederales item =new TP1DDeclarationFormulaire_TP1DFederales(); items[count++]=item; form.SYI( item,  index++); progress.C(); } } } for( int i =0; i < 6;i++ ) { NMD form =O.UK(GMD.N(  161), i ) as NMD; if( form != null ){ if( form.OG ){ TP1DDeclarationFormulaire_TP1DFederales item =new TP1DDeclarationFormulaire_TP1DFederales(); items[count++]=item; form.SYI( item,  index++); progress.C(); } } } for( int i =0; i <18;i++ ) { NND form =O.UK(GMD.N(  146), i ) as NND; if( form != null ){ if( form.OG ){ TP1DDeclarationFormulaire_TP1DTP_80 item =new TP1DDeclarationFormulaire_TP1DTP_80(); item  =form.SYI( item,  index++); items[count++]=item;  progress.C();} } } for( int i =0; i <ZMD.YV;i++ ) { TVK form =O.UK(GMD.N( 25538), i ) as TVK; if( form != null ){ if( form.OG ){ TP1DDeclarationFormulaire_TP1DTP_128 item =new TP1DDeclarationFormulaire_TP1DTP_128(); items[count++]=form.SYI( item,  index++); progress.C(); } } } if( count!=0 )		{ object[]selected =new object[ count ]; for( int i =0; i < count ;i++ ) selected[i ] =items[i ]; declaration.Donnees_Financieres_Choisies =selected; } }
		/// <summary>
		/// Returns its argument unchanged, so a null input comes back as null.
		/// </summary>
		private string LLI( string text )														{	return text; }
		/// <summary>
		/// Returns true only when code equals one of sixteen fixed strings. The switch on QMD.R
		/// narrows each value to one candidate, and the equality test rejects any other string that
		/// yields the same QMD.R value. These sixteen are exactly the codes that SJI maps to
		/// GMD.N(475) or GMD.N(478).
		/// </summary>
		private bool JLI( string code )														{	switch( QMD.R( code ))			{	default:  break;			case	555230885U : if( code ==GMD.N( 6238 ))  return true; break;			case	1119932955U : if( code ==GMD.N( 6231 ))  return true; break;			case	1185313839U : if( code ==GMD.N( 6274 ))  return true; break;			case	1565576625U : if( code ==GMD.N( 6203 ))  return true; break;			case	1891343937U : if( code ==GMD.N( 16028 ))  return true; break;			case	1943842097U : if( code ==GMD.N( 16041 ))  return true; break;			case	3019844796U : if( code ==GMD.N( 16113 ))  return true; break;			case	3036999498U : if( code ==GMD.N( 16067 ))  return true; break;			case	3041410595U : if( code ==GMD.N( 6299 ))  return true; break;			case	3160308133U : if( code ==GMD.N( 16052 ))  return true; break;			case	3195558555U : if( code ==GMD.N( 16078 ))  return true; break;			case	3268955316U : if( code ==GMD.N( 16102 ))  return true; break;			case	3284544204U : if( code ==GMD.N( 16089 ))  return true; break;			case	3912132471U : if( code ==GMD.N( 6220 ))  return true; break;			case	3920828921U : if( code ==GMD.N( 6247 ))  return true; break;			case	3985004774U : if( code ==GMD.N( 6316 ))  return true; break; }		 return false;}
		/// <summary>
		/// Resets two flag columns of the GMD.N(4951) entry from 1 to 0, in order. The rules run in
		/// sequence and each one rereads the stored value, so an earlier reset can keep a later
		/// rule from firing. The differences cast each field to int first, which truncates. With
		/// KI=0, TI=3.7 and JI=3.2, the test is 0+3-3=0, not above zero, so GMD.N(6370) stays 1.
		/// </summary>
		public  void ULI(			)																	{	if( ESI( B.EI )||ESI( B.TI ) )			{	if(XNI(GMD.N(  4951 ),GMD.N(  1922 ) )==1D)			IMI(GMD.N(  4951 ),GMD.N(  1922 ),0D );if(XNI(GMD.N(  4951 ),GMD.N(  6370 ) )==1D)			IMI(GMD.N(  4951 ),GMD.N(  6370 ),0D ); }if(XNI(GMD.N(  4951 ),GMD.N(  6370 ) )==1D)			{	if( ESI( B.KI ) )			IMI(GMD.N(  4951 ),GMD.N(  6370 ),0D ); }if(XNI(GMD.N(  4951 ),GMD.N(  6370 ) )==1D)			{	if( (int)B.KI +(int)B.TI - (int)B.JI >0D )			IMI(GMD.N(  4951 ),GMD.N(  6370 ),0D ); }if(SSI((XNI(GMD.N(  4951 ),GMD.N(  5995 ))) ))			{	if(XNI(GMD.N(  4951 ),GMD.N(  1922 ) )==1D)			{	if( (int)B.TI - (int)B.JI >0D )			IMI(GMD.N(  4951 ),GMD.N(  1922 ),0D ); } } }
		/// <summary>
		/// True as soon as ISI holds for any of eight looked-up values: one from IR.TP_G, one from
		/// UserCapitalGain and six from UserSchedule3. It stops at the first match, and the last
		/// lookup's ISI result decides only when the other seven fail.
		/// </summary>
		public  bool QLI	{	get				{	if(!ISI( XNI((DataTable )IR.TP_G,GMD.N( 25549 ) ) ))			{	if(!ISI( XNI((DataTable )O.TS.UserCapitalGain,GMD.N(  5103 ) ) ))			{	if(!ISI( XNI((DataTable )O.TS.UserSchedule3,GMD.N( 25562 ) ) ))			{	if(!ISI( XNI((DataTable )O.TS.UserSchedule3,GMD.N( 13464 ) ) ))			{	if(!ISI( XNI((DataTable )O.TS.UserSchedule3,GMD.N( 25577 ) ) ))			{	if(!ISI( XNI((DataTable )O.TS.UserSchedule3,GMD.N( 25592 ) ) ))			{	if(!ISI( XNI((DataTable )O.TS.UserSchedule3,GMD.N( 13841 ) ) ))			{	return ISI( XNI((DataTable )O.TS.UserSchedule3,GMD.N( 13826 ) ) ); } } } } } } }					return true; } }
		/// <summary>
		/// Needs row 0 in IR.TP_G, UserSchedule3 and UserCapitalGain, and row P in T2017. Each
		/// assignment reads fields set by earlier ones, so reordering changes results. EE, NE, SE
		/// and ME are zeroed first. When ISI(schedule.GI) holds, TI/UI and then AI/QI are added to
		/// the EE/NE pair, or to SE/ME when the matching TMI flag is set. With both flags clear,
		/// EE=TI+AI and NE=UI+QI. MR.TN takes IE only when it is positive, otherwise 0.
		/// </summary>
		private void VLI(			)					{	TaxQCDataRep.UOK form =IR.TP_G.Rows[ 0 ] as TaxQCDataRep.UOK; TaxDataRep.MCK schedule =O.TS.UserSchedule3.Rows[ 0 ] as TaxDataRep.MCK; TaxDataRep.JYM gain =O.TS.UserCapitalGain.Rows[ 0 ] as TaxDataRep.JYM; TaxDataRep.RXM prior =O.TS.T2017.Rows[ P ] as TaxDataRep.RXM; form.T =prior.DI+prior.TI; form.A =EMI( prior.ZI+prior.AI, form.Z ); form.JI =prior.D+prior.MI; form.GI =schedule.AK; form.N =VSI((DataTable )IR.RL3,GMD.N( 1269 ) )+VSI((DataTable )O.TS.T5013,GMD.N( 25611 ) )+(( VSI((DataTable )IR.RL16,GMD.N( 5317 ) )- VSI((DataTable )IR.RL16,GMD.N( 16437 ) ) )+VSI((DataTable )IR.RL25,GMD.N( 15249 ) )); form.M =gain.RN+schedule.YS+schedule.CS+schedule.CK+schedule.RK+form.N+form.S; form.D =form.M - form.K; form.R =form.D - form.Z; form.W =form.T - form.A; form.O =form.R+form.W; form.CI =form.U - (form.Q+form.V); form.NI =form.CI+form.II+form.EI; form.EE =0; form.NE =0; form.SE =0; form.ME =0;			if(ISI( schedule.GI ))			{	if(!TMI((DataRow )schedule,GMD.N( 25624 ) ) )			{	form.EE =schedule.TI; form.NE =schedule.UI; }			else if(TMI((DataRow )schedule,GMD.N( 25624 ) ))			{	form.SE =schedule.TI; form.ME =schedule.UI; }			if(!TMI((DataRow )schedule,GMD.N( 25647 ) ) )			{	form.EE +=schedule.AI; form.NE +=schedule.QI; }			else if(TMI((DataRow )schedule,GMD.N( 25647 ) ))			{	form.SE +=schedule.AI; form.ME +=schedule.QI; } } form.FI =schedule.UI+schedule.QI+schedule.U+schedule.Q+form.RI; form.TI =VSI((DataTable )IR.RL16,GMD.N( 16437 ) )+VSI((DataTable )IR.RL25,GMD.N( 15260 ) ); form.HI =form.FI+form.TI+form.AI; form.OI =form.HI - form.WI; form.UI =form.PI - form.JI; form.QI =form.OI+form.UI; form.VI =form.O+form.NI+form.QI; form.XI =form.VI - form.GI; form.CE =form.XI+form.YI; form.IE =MMI( form.CE, 0.5 );			if(form.IE >0 )			MR.TN =form.IE;		else			MR.TN =0D; }
		/// <summary>
		/// Builds the static IZ dataset on the first read and returns that same instance
		/// afterwards. It sets binary remoting format, then merges the DataSet that BinaryFormatter
		/// reads from the manifest resource named BIS.RNI plus a fixed suffix.
		/// </summary>
		public static QCNetfileDS GLI		{	get		{	if( IZ != null ) return IZ;		IZ =new QCNetfileDS(); IZ.RemotingFormat =SerializationFormat.Binary; BinaryFormatter formatter =new BinaryFormatter(); Stream stream =Assembly.GetExecutingAssembly().GetManifestResourceStream( BIS.RNI+GMD.N( 25670 ) ); IZ.Merge((DataSet )formatter.Deserialize( stream ) ); return IZ;	} }
		/// <summary>
		/// Each read advances and saves a counter. With nothing stored, the counter is 1. A stored
		/// integer is incremented, so "41" becomes 42. Unparsable text is replaced by a random 1 to
		/// 9998, since Random.Next excludes its upper bound. The first two characters of NKI's
		/// result are then replaced by the two-character YLI prefix.
		/// </summary>
		public  string XLI	{	get				{	int counter =1; string text =ApplicationStorage.Q( GMD.N( 25737 ) ); if(!string.IsNullOrEmpty( text ) )		{	if(int.TryParse( text, out counter ) )		counter++;		else			counter =new Random().Next( 1, 9999 ); } string stored =Convert.ToString( counter ); ApplicationStorage.V( GMD.N( 25737 ), stored ); text =NKI( stored, 9, '0' ); text =YLI+text.Substring( 2 ); return text; } }
		/// <summary>
		/// A stored value is used only if it is exactly two characters and parses to 10 through 99;
		/// anything else gives GMD.N(4374). For example, "07" parses to 7, which fails the range
		/// check and yields the default.
		/// </summary>
		public  string YLI	{	get				{	string stored =ApplicationStorage.Q( GMD.N( 25750 ) ); string prefix =((((stored !=null )&&(stored.Length ==2 )))? stored :GMD.N( 4374 )); int number =0; if(int.TryParse( prefix, out number ) && number >9 && number <100 )		return prefix; return GMD.N( 4374 ); } }
		/// <summary>
		/// With nothing stored, 111111 is saved and returned plus the parsed YLI prefix value. If
		/// the stored text can't be parsed, a random 111111 to 999998 is used and
		/// nothing is saved.
		/// </summary>
		public  int CJI	{	get				{	string stored =ApplicationStorage.Q( GMD.N( 25771 ) ); int number, offset; if((stored ==null ||stored.Equals( string.Empty )))		{	number =111111; offset =0; if(int.TryParse( YLI+GMD.N( 211 ), out offset ) )		number +=offset; ApplicationStorage.V( GMD.N( 25771 ), Convert.ToString( number-offset ) ); return number; } int result, prefix; if(int.TryParse( stored, out result ) )		{	prefix =0; if(int.TryParse( YLI+GMD.N( 211 ), out prefix ) )		result +=prefix; else			result +=11000000; return result; } result =new Random().Next( 111111, 999999 ); int fallback =0; if(int.TryParse( YLI+GMD.N( 211 ), out fallback ) )		result +=fallback; else			result +=11000000; return result; }		set				{	string text =Convert.ToString( value ); if( text .Length >8 )			text =text .Substring( text .Length -8 ); else if( text .Length <8 )			text =text .PadLeft( 8, '0' ); text =GMD.N( 683 )+text.Substring( 2 ); ApplicationStorage.V( GMD.N( 25771 ), Convert.ToString( text ) ); } }
		/// <summary>
		/// Sets MR.PZ to a fixed prefix plus MR.OZ only when MR.ZII() is false and OZ is non-empty;
		/// otherwise PZ keeps its value. HG calls this before building.
		/// </summary>
		public  void IJI(			)		{	if(!MR.ZII() )		{	if(MR.OZ.Length !=0 )		MR.PZ =GMD.N( 25784 )+MR.OZ; } }
		/// <summary>
		/// Sums BAI(K) over dependants whose TE() and HE() are both false, that have a birth text,
		/// and whose age is at most 6. The birth year is the first four characters of M, and age is
		/// PSD.E minus that year, so with birth year Y, PSD.E=Y+6 counts and Y+7 does not. When the
		/// year is not after PSD.E and EN() is false, a W equal to GMD.N(478) excludes the
		/// dependant. A year after PSD.E gives a negative age that counts without that check. Text
		/// shorter than four characters or non-numeric makes Convert/Substring throw.
		/// </summary>
		private double EJI	{	get				{	double total =0; foreach( DataRow row in O.TS.Dependant.Rows )		{	TaxDataRep.GJM dependant =row as TaxDataRep.GJM; if( row != null )		{	if(!dependant.TE() )		{	if(!dependant.HE() )		{	string birth =dependant.M; double amount =BAI( dependant.K ); if( birth .Length >0 )			{	int year =Convert.ToInt32( birth.Substring( 0, 4 ) ), age =PSD.E -year; if( year <=PSD.E )			{	if(!dependant.EN() )		{	if( dependant.W .Equals( GMD.N( 478 ) ))			continue; } } if( age <=6 )			total +=amount; } } } } }		 return total;					} }
		/// <summary>
		/// PI.N, B.L and Q.CI are overridden only while PBI builds the document. They are restored
		/// right after, even if building throws, so the overrides affect this document alone. The finally block always runs
		/// YG and clears O.VS, even if building throws.
		/// </summary>
		public  override XmlDocument HG( LSD context, bool first, bool second )				{	try { O.VS =true; WG(); IJI(); if(MR.RF >=0 )		MR.TF =0D;		double savedCount =PI.N; double savedRate =B.L; if(NSI( PI.N ))			{	PI.N =EJI; if(ISI( PI.N ))			{	if(NSI( B.L ))			B.L =10.0D; } } double savedCredit =Q.CI; if(!((ISI( HR.B )|| ISI( HR.P )|| ISI( HR.L )|| ISI( HR.U ))||	ISI( HR.RI ) ))			Q.CI =0D; try { return PBI( context, first, second ); } finally { PI.N =savedCount; B.L =savedRate; Q.CI =savedCredit; } } finally { YG(); O.VS =false; } }
		/// <summary>
		/// Clears code and name, then scans dependants, skipping those where BE() or HE() is true.
		/// The first one whose D, the GMD.N(224) separator and K together equal key sets code to K
		/// and name to D. With no match, both stay empty.
		/// </summary>
		private void NJI( string key, ref string code, ref string name )		{	code =""; name =""; foreach( DataRow row in O.TS.Dependant.Rows )			{	TaxDataRep.GJM dependant =row as TaxDataRep.GJM;			if( row != null )		{	if(!dependant.BE() )		{	if(!dependant.HE() )		{	if( key.Equals( dependant.D+GMD.N( 224 )+dependant.K ) )			{	code =dependant.K; name =dependant.D; return; } } } } } }
		/// <summary>
		/// Maps each of thirty-one fixed code strings to one of several fixed result strings, using
		/// the same hash-then-compare pattern as JLI. Any other code returns an empty string, which
		/// callers can treat as no category.
		/// </summary>
		private string SJI( string code )				{	switch( QMD.R( code ))			{	default:  break;			case	111129296U : if( code ==GMD.N( 15802 ))  return GMD.N( 1927 ); break;			case	167610075U : if( code ==GMD.N( 15853 ))  return GMD.N( 1935 ); break;			case	226161249U : if( code ==GMD.N( 15793 ))  return GMD.N( 1927 ); break;			case	330923322U : if( code ==GMD.N( 15749 ))  return GMD.N( 481 ); break;			case	555230885U : if( code ==GMD.N( 6238 ))  return GMD.N( 475 ); break;			case	592539011U : if( code ==GMD.N( 15771 ))  return GMD.N( 481 ); break;			case	1119932955U : if( code ==GMD.N( 6231 ))  return GMD.N( 475 ); break;			case	1185313839U : if( code ==GMD.N( 6274 ))  return GMD.N( 475 ); break;			case	1255188392U : if( code ==GMD.N( 15923 ))  return GMD.N( 1951 ); break;			case	1365030530U : if( code ==GMD.N( 15944 ))  return GMD.N( 1951 ); break;			case	1565576625U : if( code ==GMD.N( 6203 ))  return GMD.N( 475 ); break;			case	1891343937U : if( code ==GMD.N( 16028 ))  return GMD.N( 478 ); break;			case	1943842097U : if( code ==GMD.N( 16041 ))  return GMD.N( 478 ); break;			case	1991862192U : if( code ==GMD.N( 15784 ))  return GMD.N( 481 ); break;			case	2338695137U : if( code ==GMD.N( 15990 ))  return GMD.N( 1951 ); break;			case	2419897131U : if( code ==GMD.N( 15967 ))  return GMD.N( 1951 ); break;			case	2610201913U : if( code ==GMD.N( 15834 ))  return GMD.N( 1927 ); break;			case	3019844796U : if( code ==GMD.N( 16113 ))  return GMD.N( 478 ); break;			case	3036999498U : if( code ==GMD.N( 16067 ))  return GMD.N( 478 ); break;			case	3041410595U : if( code ==GMD.N( 6299 ))  return GMD.N( 475 ); break;			case	3068810637U : if( code ==GMD.N( 16011 ))  return GMD.N( 25789 ); break;			case	3160308133U : if( code ==GMD.N( 16052 ))  return GMD.N( 478 ); break;			case	3195558555U : if( code ==GMD.N( 16078 ))  return GMD.N( 478 ); break;			case	3268955316U : if( code ==GMD.N( 16102 ))  return GMD.N( 478 ); break;			case	3284544204U : if( code ==GMD.N( 16089 ))  return GMD.N( 478 ); break;			case	3353455432U : if( code ==GMD.N( 15813 ))  return GMD.N( 1927 ); break;			case	3426797785U : if( code ==GMD.N( 15762 ))  return GMD.N( 481 ); break;			case	3679380582U : if( code ==GMD.N( 15888 ))  return GMD.N( 1935 ); break;			case	3912132471U : if( code ==GMD.N( 6220 ))  return GMD.N( 475 ); break;			case	3920828921U : if( code ==GMD.N( 6247 ))  return GMD.N( 475 ); break;			case	3985004774U : if( code ==GMD.N( 6316 ))  return GMD.N( 475 ); break; }				return "";			}	}}
