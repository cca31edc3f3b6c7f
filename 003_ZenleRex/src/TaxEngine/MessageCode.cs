/*
 * Defines one enumeration of named message codes. Only the first member has an explicit value, so
 * every member's number is its position in the list counted from zero. The numbers written in
 * trailing comments and summaries record those positions. The compiler does not check them, so
 * they hold only while nothing earlier is inserted, removed or moved. The list closes with an end
 * marker whose value equals the count of real codes.
 */
namespace TaxEngine
{
    /// <summary>
    /// No underlying type is given, so the members are int values from 0 to 738. A cast from any
    /// other int still compiles and yields an unnamed MessageCode, so the type alone does not prove
    /// that a value read from elsewhere matches a member.
    /// </summary>
    public enum MessageCode
    {
        /// <summary>
        /// The explicit 0 matches what the compiler would assign anyway. Because 0 is also the
        /// default of any enum, an unassigned MessageCode field or default(MessageCode) reads as
        /// FILE_NOT_FOUND.
        /// </summary>
        FILE_NOT_FOUND=0,
        /// <summary>
        /// Each member without an initializer is one more than the member before it: EMIGRATED is
        /// 1, LEFT_CANADA 2 and WorldSPIncError 3.
        /// </summary>
        EMIGRATED,
        LEFT_CANADA,
        WorldSPIncError,
        CAIS_ERROR,
        RC267_RC268_RC269,
        NETFILE_DEAD,
        NETFILE_BANKRUP,
        NETFILE_BANKRUP2,
        EFILE_DEAD_BANKRUP,
        EFILE_BANKRUP_JAN1,
        HOME_PHONE_ERROR,
        WORK_PHONE_ERROR,
        ADDRESS_INVALID,
        ADDRESS_CITY_ERROR,
        ADDRESS_CP_ERROR,
        ADDRESS_INV_CHAR,
        ADDRESS_STNUMB_WARNING,
        L293_RL1_WARNING,
        SIN_NOT_VALID,
        DOB_NOT_VALID, //20
        RETURN_NOT_SAVED,
        ERROR_RETURN_NOT_SAVED,
        /// <summary>
        /// INVALID_DOB (23) and DOB_NOT_VALID (20) are separate members with different values, so a
        /// test for one does not match the other.
        /// </summary>
        INVALID_DOB,
        NT_68_69_70_SUM_ERR,
        /// <summary>
        /// L9913 has value 25; digits inside a member name never set its value.
        /// </summary>
        L9913,
        L5496_L141,
        T1206_F6835,
        T1206_F6834,
        T1206_F6835_F6834,
        T1172,
        Min_To_Max,
        S11_C_B,
        SpouseMore65,
        NotMarried,
        NotMarriedField,
        AgeLess18,
        SP_SIN_EQ_TP,
        NAICS_Not_Valid,
        EndFisNotDec31NoT1139,
        NoL465Allowed,
        No55YearOld,
        LoggingTaxNotLogInc,
        LoggingTaxGTLogInc,
        InvalidFirstNatID,
        /// <summary>
        /// AgeLess19 is 45 while AgeLess18 is 36, so the two are not adjacent.
        /// </summary>
        AgeLess19,
        NAME_NOT_VALID,
        NegativeAmount,
        NegativeAmountLine,
        NegativeAmountLine2,
        S7Line240,
        ProvChanged,
        FedProvAmount,
        UnexpectedError,
        /// <summary>
        /// NoError is 54, not 0, and UnexpectedError just above is 53. A test for success has to
        /// name NoError, because comparing with zero or with the default value would match
        /// FILE_NOT_FOUND instead.
        /// </summary>
        NoError,
        DateNotValid,
        T2222DaysError,
        FromDateYearError,
        FiscalYearError,
        FiscalYearMoreThanOneYear,
        FiscalYearEndError,
        Line130OtherError, 
        SpouseIncNilErr,
        DEPEND_INC_NIL,
        ONLY_ONE_ELIGIBLE_DEP,
        ELG_DEPEND_MARIED,
        ELG_DEPEND_OLD18,
        ELG_DEPEND_RELATION,
        DEPEND331LS18,
        DEPENDBORDING_INC,
        DuplicateDepend,
        FiscalYearStartError,
        FiscalYearEndStartError,
        FiscalYearStartDayError,
        FiscalYearEndDayError,
        MissFiscalYearEnd,
        ChildExpNumbGt5,
        SFDAddressMissing,
        SFDBusinessNameMissing,
        GSTC_missing,
        ECR_missing,
        Language_missing,
        ForeignProprerty_missing,
        Amount1OR2,
        PrintError,
        SIN_EXISTS,
        /// <summary>
        /// SIN_EXISTS is 85 and SIN_EXISTS2 is 86; MSGID_SIN_EXISTS further down is a third,
        /// distinct code at 708.
        /// </summary>
        SIN_EXISTS2,
        WARNING_1,
        WARNING_2,
        WARNING_3,
        WARNING_4,
        WARNING_5,
        WARNING_6,
        WARNING_7,
        WARNING_8,
        /// <summary>
        /// WARNING_10 is 95, directly after WARNING_8 at 94, so the suffix numbers of the WARNING_
        /// and ERROR_ members do not follow their values.
        /// </summary>
        WARNING_10,
        WARNING_11,
        WARNING_12,
        WARNING_13,
        WARNING_14,
        WARNING_15,
        WARNING_16,
        WARNING_17,
        WARNING_18,
        WARNING_18_1,
        WARNING_20,
        WARNING_21,
        ERROR_1,
        ERROR_2,
        ERROR_3,
        ERROR_4,
        ERROR_5,
        ERROR_6,
        /// <summary>
        /// L5109_5110 sits among the ERROR_ members: ERROR_6 is 112, L5109_5110 is 113 and ERROR_7
        /// is 114. Moving it out of this spot would shift ERROR_7 and every later member down by
        /// one.
        /// </summary>
        L5109_5110,
        ERROR_7,
        ERROR_8,
        ERROR_9,
        ERROR_10_14,
        ERROR_10_16,
        ERROR_11,
        ERROR_12,
        ERROR_13_B16,
        ERROR_13_B14,
        ERROR_14,
        ERROR_15,
        ERROR_16,
        ERROR_17,
        ERROR_18,
        ERROR_19,
        ERROR_20,
        ERROR_21,
        ERROR_22,
        ERROR_23,
        ERROR_24,
        ERROR_25,
        EI_AND_NO_INC,
        ERROR_27,
        ERROR_28,
        ERROR_29,
        ERROR_30,
        ERROR_31,
        ERROR_31_1,
        ERROR_32,
        ERROR_33,
        ERROR_34,
        ERROR_35,
        ERROR_37,
        ERROR_43,
        ERROR_44,
        ERROR_46,
        ERROR_47,
        ERROR_48,
        ERROR_49,
        ERROR_50,
        ERROR_50_1,
        ERROR_54,
        ERROR_55,
        ERROR_56,
        ERROR_57,
        ERROR_58,
        ERROR_59,
        ERROR_60,
        ERROR_61,
        ERROR_62,
        ERROR_63,
        ERROR_64,
        PARTNER_NAME_ERROR,
        T1163QUESTION1,
        T1163QuestionAafc,
        T1163QUESTION2,
        N_YEARS_FARM_MISSING,
        SFDInvalidPostalCode,
        AccountMethodMissing,
        Line1GTLine2,
        T4AP_B21GT12,
        L372_NoPension,
        L372NoSelfEmplNoEmpl,
        L374NoSelfEmplNoEmpl,
        L374WithElecNoRevoc,
        L372And374,
        L372L374GT12,
        CPT30ElecRevoke,
        CPT30ElecRevokeL5030,
        CPT30PriorElecRevoke,
        PrevElecAndPrevRevoc,
        L374_WithPrevRevoc,
        CPT30InvalidRevocation,
        L372NoElection,
        T4EB14_INVALID,
        WARNING_22,
        WARNING_23,
        YoungChildrenAmount,
        haveDirectDeposit,
        WARNING_SPOUSE_NET_CHANGED,
        /// <summary>
        /// FILE_NOT_FOUND1 is 194 and shares only its name stem with FILE_NOT_FOUND, so it compares
        /// unequal to 0.
        /// </summary>
        FILE_NOT_FOUND1,
        FILE_FORMAT_ERROR, 
        DESIGN_FILE_ERROR,
        SFDInvalidPCForProv,
        UCCBError,
        PARTNER_NOT_FOUND,
        PARTNER_SIN_NOT_FOUND,
        PARTNER_PIN_NOT_VALID,
        PARTNER_SIN_DUPLICATE,
        PARTNER_NO_PERC,
        PARTNER_PER_GT_100,
        PERC_NO_PARTNER,
        T1163_AMNT_NO_COMD,
        QC_PPIP_375_380,
        T1170_F6822_F6823,
        T1170_F6824_F6825,
        /// <summary>
        /// The four counter codes run in the order plain, ENT, Max, MaxENT, so ReturnsCounterENT is
        /// 211 and MaxReturnsCounter is 212. Any offset taken from ReturnsCounter would depend on
        /// this order.
        /// </summary>
        ReturnsCounter, //210
        ReturnsCounterENT,
        MaxReturnsCounter,
        MaxReturnsCounterENT, //213
        S10_LINE377, //214
        S10_LINE380_101, //215
        S10_LINE380_375, //216
        S10_LINE379,//217
        S10_LINE379_2, //218
        ERROR_NU_5823_5900, //219
        T2222_SPAN_LESS6Months, //220
        T2222_AandBOverlap, //221
        /// <summary>
        /// From here until SeAccountMethodCash no trailing numbers are written. Counting on from
        /// 221, UCCB_NOT_PROVIDED is 222 and SPOUSE_UCCB_NOT_PROVIDED is 223.
        /// </summary>
        UCCB_NOT_PROVIDED,
        SPOUSE_UCCB_NOT_PROVIDED,
        UCCB_NOT_ON_LOWER_INC,
        F145_NOT_ON_Higher_INC,
        MB6131_NOSELFEMP,
        YukonFirstNationError,
        YukonFirstNationQuestion,
        TUITION_CARRYFORWARD,
        AGE_ERROR,
        AGE_WARNING,
        ForeignTaxNoInc,
        ForeignIncNoTax,
        ForeignTslipTaxNoCountry,
        ForeignTslipTaxNoCountry2,
        T5013_PARTNER_ID_TSID,
        RENTAL_NAICS,
        F366_F352,
        ERROR_5904_5825,
        L385_388,
        L5363_385,
        L5378_385,
        LQ382,
        L6803_6802,
        FED_L365,
        LNK_L365,
        LNK_L370,
        Linked_L6803,
        LINES_MISSMATCH,
        F5529_F5522,
        T4L81Missing,
        T4box81SfdError,
        T4C11L14Extra,
        SelfProvMissing,
        MB479DisabledCredit,
        MB48FitnessCredit2,
        SavingT1032,
        SavingMedical,
        T1032L6804,
        T1032L6804LNK,
        SavingS6,
        BothReturnsClmS6,
        Line127_253,
        T3Box24,
        DeceasedNoGst,
        DeceasedNo453,
        DeceasedNoDD,
        BankrupNoDD,
        DeceasedNoCredits,
        BankruptNoCredits,
        T1032SpouceSinMissing,
        T1032L6802L6804,
        T1032NoPensionToSplit,
        T1032L6806L130,
        SeAccountMethodCash, /// 275
        T1163PartProf,
        T1163NotValid,
        OSHPTGError,// 278
        ONBENError,// 279
        ONBENLinkedError,// 280
        ONBENError2, // 281
        ONBENError3, // 282
        ONBENError4, // 283
        ONBENError5, // 284
        MBBookCreditsNoSelfEmpl,///285
        SKEduTypeError,//286
        SKEduRebateError, // 287
        SKEduRebateIncomple, // 288
        SKEduRebateProgConflict, // 289
        BankRupt_HBP, // 290
        BankRupt_LPP, // 291
        BankRupt_L488, // 292
        AltDiscount,//293 
        AltBankrupt, //294
        AltDead, //295
        DiscountNumbEmpty, //296
        DiscountSignDt, //297
        T1MNotCompleted,//298
        ImportError,//299
        /// <summary>
        /// The numbered notes pause again after ImportError at 299. F5354_F122_F126 is 300, and the
        /// count continues from there to ANNEXEC_ERROR4 at 373.
        /// </summary>
        F5354_F122_F126,
        PartNumberError,
        TaxShelterNumberError,
        PartPercError,
        TotPercError,
        PartNameError,
        ClosInvNoOpenInv,
        T2125ChartA,
        AddressMissing,
        T1014_1NeedSelEmpl,
        L6055_L6063,
        InvaliPerValue,
        OptimizerNotNeeded,
        L5507NoSelfEmployment,
        TaxDeductedAndNoIncome,
        FolderNotValid,
        ForeignPensionDeduc,
        UseT2125Professional,
        UseT2125Business,
        EligDependSaving,
        ConfirmCopy,
        ConfirmClear,
        DBNotOpen,
        ONCreditDaysError,
        DisabilityClaimWarning125,
        DisabilityClaimWarning316,
        DisabilityLine152_316,
        DisabilityClaimWarning357,
        Line351IsNilPrompt,
        Line5912IsNilPrompt,
        Line372CPT30,
        IncomeNoCPT30,
        EarlySelfEmplCPT30,
        SelfEmplNoCPT30,
        DisabilityClaimWarning318,
        RC269_L5118_L5119,
        RC269_L5122_Zero,
        RC269_L5122_L5123_NotZero,
        RC267_L5124_5122 ,
        RC267_L5123_5124,
        RC268_L5123_5125,
        ForeignPropYes,
        ForeignPropPrevYearSet,
        Line453Student,
        ON479PropError,
        Line369Error,
        Line318Error,
        F5548_5549_Prov,
        CCA_CLASS_DUP,
        MINIMUM_TAX,
        T3Box42,
        RRSP_LIMIT_MISSING,
        L488_CHECKED,
        QC_FARM_MAIN_PRUDUCT,
        QC_FARM_MAIN_PROV,
        QC_FARM_NAME_PROV,
        QC_T5_RL3_MISSMATCH,
        TP350_1_COPY_ERROR,
        FitnessClaimed,
        ArtsClaimed,
        FitnessArtMaxClaimed,
        FS13_Line101,
        FS13_Line5363,
        FS13_Line5355,
        Line210Prompt,
        NL6173_SANITY,
        NL6173_SANITY120,
        MBL6145_SANITY,
        MBL6148_SANITY,
        MBL6145_6086_SANITY,
        ANNEXEC_ERROR1,
        ANNEXEC_ERROR2,
        ANNEXEC_ERROR3,
        ANNEXEC_ERROR4, //373
        ONDependants,
        SIN_ZERO,
        T4PROV,
        T4RL1PROV,
        T4L55NoQC,
        T4PROVOK,
        T4CPPExempt,
        Box26CPPWarning,
        T4EIExempt, //382
        /// <summary>
        /// ADDR_MISS is 383 and begins a set of ADDR_ codes separate from the earlier ADDRESS_
        /// members, which sit at 13 to 17.
        /// </summary>
        ADDR_MISS,
        ADDR_CP_ONLY,
        ADDR_CITY,
        ADDR_STRNUM,
        ADDR_CP,
        NOT_QC_RES,
        /// <summary>
        /// PHONE_REQ is 389, far from HOME_PHONE_ERROR (11) and WORK_PHONE_ERROR (12).
        /// </summary>
        PHONE_REQ,
        DOB_SP_REQ,
        NAME_SP_REQ,
        INC_SP_NIL,
        SP_SIN_SUP_SIN,
        SIN_SUP_SIN,
        QC_SEX,
        RL3_ERR1,
        L94_L31,
        Line1071,
        Line1481,
        L1541,
        Line2071,
        L2501,
        L2761,
        L2871,
        L2971,
        QCLine436,
        QCLine437,
        QLine449,
        L4611,
        L4621,
        QCAlimony,
        QCAlimony2,
        QCT778List,
        QCDepsCNT,
        QCLM_3_M,
        QCLM_L515,
        ANN_D_NOT,
        T5007_RL5,
        QC_AN_C_L96_1,
        QC_AN_C_L96_2,
        QC_AN_B_L33_1,
        QC_AN_P_L86_89,
        QC_SpouseDD,
        QC_RRSP_WRN,
        RL10_WRN,
        RL10_L413,
        ANN_D_WRN,
        ANN_D_WRN2,
        LINE185_2,
        LINE185_3,
        LINE185_4,
        LINE103_101,
        LINE103_102_101,
        NewComerPartialInc, // 434
        PROF_ADDR1, // 435
        PROF_ADDR2,// 436
        PROF_ADDR3,// 437
        PROF_ADDR4, // 438
        PROF_FISCAL, //439 
        PROF_PROD, // 440
        PROF_HM1, // 441
        PROF_HM2, //442
        Line453LNK, //443
        ANN_Q_RL2, //444
        MART_ST_CHG_ERR, //445
        ANND_46_52, //446
        DEP_DOB_NOT, //447
        C0296T, //448
        TP_D_Line454, //449
        F5013L24, //450
        AGENCY_INC_NO_CODE, //451
        TP_D_L241_WARNING, //452
        Line319NotNeeded, //453
        Line324NotNeeded, ///454
        NBLowIncomeCredit, // 455
        ValidateInstr1, //456
        ValidateInstr2,//457
        EnterPass, //458
        /// <summary>
        /// FileDoesNotExit is a separate member from FILE_NOT_FOUND (0) and FILE_NOT_FOUND1 (194).
        /// </summary>
        FileDoesNotExit, //459
        NWTFirstNationResidencyCode, // 460
        NWTFirstNationResidencyCode2, // 461
        FS9L343,/// 462
        RC383L5363, // 463
        BC_NT_Tlicho_Empty, //464
        NT_Tlicho1and2_error, //465
        NT_Tlicho2_error1, //466
        NT_Tlicho2_error2, //467
        BC_Tlicho2_Error1, // 468
        BC_Tlicho2_Error2, // 469
        TP59_TP64_3, //470
        TP64_3Date, //471
        TP64_NotNeeded, //472
        VD358Error, //473
        S7Transfers, //474
        LinkSpouceNetIncome, //475
        LinkSpouceNetIncomeW, //476
        /// <summary>
        /// The four NETFILE_ members here are consecutive but far from NETFILE_DEAD (6),
        /// NETFILE_BANKRUP (7) and NETFILE_BANKRUP2 (8), so a shared prefix does not make a
        /// contiguous range.
        /// </summary>
        NETFILE_EXCLUSION, //477
        NETFILE_SUCEESS,//478
        NETFILE_FILEPATH, //479
        NETFILE_TRANSMIT,//480
        MESSAGE_PANE,//481
        LINKED_ERROR1, //482
        LINKED_ERROR2, //483
        LINKED_ERROR3, ///484
        LINKED_INFO, ///485
        T1032_ERROR, //486
        F5349_F5350,//487 
        InvalidPCForProv,// 488
        T778_S11,// 489
        NAICS_SelectError,//490
        FormCopyPartError,//491
        FormCopyLinkError,//492
        ScheduleTL66,//493
        ScheduleTL68,//494
        T2017Error1,//495
        T2017Error2,//496
        T2017Error3,//497
        T2017Error4,//498
        T2017Error5,//499
        T2017Error6,//500
        T2017Error7,//501
        T2017Error8,//502
        T2017Error9,//503
        L6098Error1,//504
        FS1APromt,//505
        ScheduleS_err1,//506
        ScheduleS_err2,//507
        F5363F114,//508
        DividEntryError,//509
        T1032_NotSet,//510
        AnnexeQ_NotSet,//511
        Not_linked,////512
        NL_DIVIDENT,//513
        TP_B_LINE60,//514
        FS1A_SP_ClaimIt, //515
        FS1A_T1032Claim, //516
        FS1A_NoClaimCheck, //517
        FS1A_NotMarried, //518
        FS1A_IsBankrupt, //519
        FS1A_TPIncar, //520
        FS1A_NoDep, //521
        FS1A_MinimumTax, //522
        FS1AF496, //523
        Box17SetNonQC, // 524
        TP_K_Line14Required, //525
        Line397_1UnionName, //526
        RL16DataMismatch, //527
        RL16DataMismatch2, //528
        DOD_LINKED_ERR, //529
        QC_AQ_DUPLICATE, //530
        L232ForTaxExcessWarning,/// 531
        QC250ForTaxExcessWarning,//532
        SwappingSINs, //533
        T4RL1_LineG_1,//534
        T4RL1_LineI_1,//535
        T2222MedTravel,//536
        T2222MedTravel2, //537
        /// <summary>
        /// The T1135_ members form one unbroken run that ends at 550 with T1135_A_IncomeGT250K. A
        /// range test over that run stays right only while no other member is inserted inside it
        /// and none of them is moved.
        /// </summary>
        T1135_AorB_notSet,//538
        T1135_AorB_notSet2,//539
        T1135_AorB_notSet3,//540
        T1135_B_Not_Filled,//541
        T1135_A_B_Filled,//542
        T1135_B_A_Filled,//543
        T1135_A_TypeProperty,//544
        T1135_A_CountryCode, //545
        T1135_A_Income, //546
        T1135_A_GorP, //547
        T1135_B_IncompleteLine, //548
        T1135_CertNameRequire, //549
        T1135_A_IncomeGT250K, //550
        L372_AndPrevElec, ///551
        L374_NoPrevElec, ///552
        ScheduleVL80NoClaim, ///553
        ScheduleJLine2Error, ///554
        Box6Error, ///555
        SchedJLine32Error, ///556
        ScheduleJAndLess70, ///557
        ScheduleJLine2TPZ1029, ///558
        AnnexeI_L47NOInfo, /// 559
        AnnexeI_L34Missing, /// 560
        AnnexeI_T778Prompt, /// 561
        AnnexeD_L32, /// 562
        AnnexeD_L32_2, /// 563
        AnnexeD_L44, /// 564
        AnnexeD_L44_2 , //565
        AnnexeD_Line14_2Missing , //566
        InvalidStreetNumb,//567
        NS428FireFighter,//568
        TP_1029_TM,//569
        T1032NoSQ,/// //570
        SQNoT1032,///  //571
        TP_B_PartD, ///572
        Line303_326S11Tr, ///573
        Line104_TPD_Line107, ///574
        T1029BFError, ///575
        TP391Error, ///576
        T1029BFL98, /// 577
        T1029BFL96, ///578
        T1029BFL38_48,///579
        /// <summary>
        /// The H-prefixed codes run on to 596, and A00D16 follows at 597; their letter-and-digit
        /// names do not encode these values.
        /// </summary>
        H00D12, /// 580
        H0D32A, /// 581
        H0D35A, /// 582
        H00D44, /// 583
        H00D50, /// 584
        H0D40A, /// 585
        H0D40B, /// 586
        H0D40C, /// 587
        H0D40D, /// 588
        H0D40E, /// 589
        H0D40F, /// 590
        H0D40G, /// 591
        H0D40H, /// 592
        H0D32B, /// 593
        H0D44A, /// 594
        H00D13, /// 595
        H00D13A , /// 596
        A00D16 , ///597
        FS9L354,  ///598
        F5898F340 , ///599
        F5898F141 , ///600
        F5355Missing, /// 601
        BCNoSaleTaxCheck,/// 602
        TP_P_L57_58, //// 603
        L97_L101, /// 604
        F232Error , /// 605
        AnnexeH_Line2, //// 606 
        H00H84,  /// 607 
        H00H84_52, /// 608 
        PrincialRestPrompt, /// 609 
        TP1029TML27 , /// 610 
        TP1029TML40 , /// 611 
        TP1029TML26 , /// 612 
        TPL_PIN, /// 613  
        TPJ_ERR1, /// 614
        TPJ_ERR2, /// 615 
        T5013L156 ,/// 616
        FitnessArtWarning1,  /// 617
        FitnessArtWarning2, /// 618 
        T2091Error1, /// 619
        T2091Error2, /// 620
        T2091Error3, /// 621 
        L179T2091_1, /// 622 
        L179T2091_2, /// 623 
        L179T2091_3, /// 624
        L179T2091_4, /// 625
        L5833TotalError , /// 626
        L313TotalError , /// 627
        ON_BN_L6119, /// 628
        T183Error,/// 629
        F316ClaimedLastYear ,/// 630
        Line488Prompt,/// 631
        HBPdesignatePayment,/// 632
        LLPdesignatePayment,/// 633
        Line5354Prompt,/// 634
        TP274_IND1Error, /// 635
        TP274_TermsError, /// 636
        /// <summary>
        /// SIN_NOT_VALID2 is a different code from SIN_NOT_VALID at 19, 618 positions earlier.
        /// </summary>
        SIN_NOT_VALID2, /// 637
        INVALID_DATE, /// 638
        InvalidPostalCode, /// 639
        InvalidProvince, /// 640
        EntriesMismatch, /// 641
        TP_D_Line390, /// 642
        MB779S2Error,///  643 
        MB779S2Error2,/// 644 
        NOAemail,/// 645
        NOApaper,/// 646
        MBSchoolCreditLess65, /// 647
        MBSchoolCreditLess55,/// 648
        MBF6106Zero,/// 649
        MBF6122Zero,/// 650
        MB479ClmF5812, /// 651
        NOAEmpty, /// 652
        CCBAustinProof, /// 653 
        FileSpReturnReminder, /// 654
        UseT128useT776,/// 655
        UseT80useT2125,/// 656
        /// <summary>
        /// QC_MINIMUM_TAX and MINIMUM_TAX (349) are unrelated positions in the list, 308 apart.
        /// </summary>
        QC_MINIMUM_TAX, /// 657
        BusFormNotFilled, /// 658
        BusFormNotFilled_T3, /// 659
        BusFormNotFilledT4AP, /// 660
        TP_SP_DeceasedPromt, /// 661
        TP_DeceasedPromt, /// 662
        SP_DeceasedPromt, /// 663
        SpouseRetNotFiled, /// 664
        T1032L6806_L6807Age65, /// 665
        T1032L6806_L6807SpAge65, /// 666
        T1029SA_er, //// 667
        PS14_Claimed, /// 668
        PS14_L6014_Promt, /// 669
        /// <summary>
        /// Inserting a member above this point, rather than after the last code, also shifts all 67
        /// codes from Linked_F398_Sanity to BK_st2. Any integer already recorded for one of them
        /// would then name a different member.
        /// </summary>
        FIRE_FIGHTER_CREDIT, /// 670
        /// <summary>
        /// This code has value 671. A new code added after the last one takes the next value and
        /// pushes LAST_DO_NOT_USE up by one.
        /// </summary>
        Linked_F398_Sanity, /// 671
        // codes that the engine's callers use under the name MSGID (672 to 711)
        ERROR_BUSINESSINCOME, ERROR_BUSINESSLINE48, ERROR_LINK, ERROR_MESSAGE_AGE651, ERROR_MESSAGE_AGE651_ENG,
        /// <summary>
        /// Several members share a line here, and values still run left to right.
        /// ERROR_BUSINESSINCOME above is 672, so ERROR_MESSAGE_AGE652 is 677 and ERROR_MESSAGE_AT2
        /// ends this line at 681.
        /// </summary>
        ERROR_MESSAGE_AGE652, ERROR_MESSAGE_AGE652_ENG, ERROR_MESSAGE_AT1, ERROR_MESSAGE_AT1_ENG, ERROR_MESSAGE_AT2,
        /// <summary>
        /// ERROR_MESSAGE_AT2_ENG opens this line at 682, one after ERROR_MESSAGE_AT2 on the line
        /// before. The line ends with ERROR_MESSAGE_SCODI2_ENG at 686.
        /// </summary>
        ERROR_MESSAGE_AT2_ENG, ERROR_MESSAGE_SCODI1, ERROR_MESSAGE_SCODI1_ENG, ERROR_MESSAGE_SCODI2, ERROR_MESSAGE_SCODI2_ENG,
        /// <summary>
        /// Each _ENG member comes directly after its unsuffixed partner, so the two differ by one,
        /// as with ERROR_PENSION at 691 and ERROR_PENSION_ENG at 692.
        /// </summary>
        ERROR_NL9817NCAP1, ERROR_NL9817NCAP1_ENG, ERROR_NL9817NCAP2, ERROR_NL9817NCAP2_ENG, ERROR_PENSION, ERROR_PENSION_ENG,
        /// <summary>
        /// ERROR_PRIMARYOPTIMIZER is 693 and ERROR_T1_010 is 697.
        /// </summary>
        ERROR_PRIMARYOPTIMIZER, ERROR_PROFESSIONALINCOME, ERROR_PSPOUSENOOPTIMIZER, ERROR_PSPOUSEOPTIMIZER, ERROR_T1_010,
        /// <summary>
        /// ERROR__LINE47 is 698 and MSGID_INVALIDCHARACTERS is 705. The digits in G1068 and the MS
        /// names are not their values, which are 699 and 702 to 704.
        /// </summary>
        ERROR__LINE47, G1068, IDD_FIELD_RANGE, IDD_MESSAGE307, MS000019, MS000091, MS000535, MSGID_INVALIDCHARACTERS,
        /// <summary>
        /// MSGID_MISSING_SPOUSE_PERIOD is 706, MSGID_SIN_EXISTS is 708 and ReturnAlreadyOpened is
        /// 710, so the next group starts at 712.
        /// </summary>
        MSGID_MISSING_SPOUSE_PERIOD, MSGID_MOD10, MSGID_SIN_EXISTS, MSGID_SIN_NUM1, ReturnAlreadyOpened, SORRY,
        // codes that the Windows program (006 A.a) uses
        KF, XC, RG, XE, YF, MI___, ZeroBalanceDue, ReturnAlreadyUsed, UsageLimitReached, SavesUsedOfTotal, SaveLimitReached,
        /// <summary>
        /// The line above holds eleven members, 712 to 722, so SavesRemaining here is 723 and
        /// LinkedSlipsNotice is 729.
        /// </summary>
        SavesRemaining, FormLimitReached, FormsRemaining, LinkNoLongerExists, LinkInvalid, LinkNotMutual, LinkedSlipsNotice,
        /// <summary>
        /// FeatureNotAvailable is 730 and BK_st2 is 737, which places the end marker at 738.
        /// </summary>
        FeatureNotAvailable, BK_26U_HUD, BK_6U2_PSY, BK_6U_PSY, BK_OnlyFedAndFL, BK_cannot, BK_push1, BK_st2,
        /// <summary>
        /// This member marks the end and is not a message. Being last, its value (738) equals the
        /// number of real codes before it, so it can serve as an exclusive upper bound when looping
        /// over or range-checking codes. It must stay last for that to hold.
        /// </summary>
        LAST_DO_NOT_USE
    }
}
