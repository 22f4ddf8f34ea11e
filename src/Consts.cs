/*
 * Holds fixed identifiers used across the adapter: numeric library ids (the _LIB constants),
 * numeric level ids (the _LEVEL constants), string keys for protocol sections and fields, and
 * lookup collections built from them. Nothing here runs logic; other code only reads these values.
 * For example, ClarificationInterface and EventInterface test LOCALIZATION_LIBS to mark an item as
 * a localization. The collections are static fields, created once per process and shared by every
 * caller, so a change one caller makes is seen by all.
 */
using System;
using System.Collections.Generic;

namespace EMCAdapter.Base
{
    public static class Consts
    {
        /// <summary>
        /// Library ids are UInt16 so they can be looked up directly in the UInt16 sets below.
        /// Several named ids here also appear inside LOCALIZATION_LIBS and GET_NAMES_LIBS, so
        /// renumbering one of them changes those sets too.
        /// </summary>
        public const UInt16 BODY_PARTS_AND_AREAS_LIB = 1;
        public const UInt16 ORGANS_LIB = 6;
        public const UInt16 INSTRUMENTAL_RESEARCH_METHODS_LIB = 9;
        public const UInt16 LABORATORY_RESEARCH_METHODS_LIB = 10;
        public const UInt16 SKELETON_LIB = 16;
        public const UInt16 LAYERED_TISSUES_AND_OTHER_ANATOMICAL_FORMATIONS_LIB = 20;
        public const UInt16 PATHOLOGICAL_SIGNS_LIB = 25;
        public const UInt16 SURVEY_AND_PHYSICAL_RESEARCH_METHODS_LIB = 38;
        public const UInt16 PARAMETRIC_AND_DISCRETE_FEATURES_LIB = 44;
        public const UInt16 UNITS_LIB = 56;
        public const UInt16 EMC_FIELDS_LIB = 81;
        public const UInt16 PATIENTS_LIB = 119;
        public const UInt16 DOCTOR_LIB = 120;
        public const UInt16 CLINIC_LIB = 121;
        public const UInt16 USERS_LIB = 902;

        /// <summary>
        /// Level ids use the same UInt16 type as library ids but are a separate numbering. The
        /// value 1 is both BODY_PARTS_AND_AREAS_LIB and FOLDER_LEVEL, so which constant applies
        /// depends on whether a library or a level is being compared.
        /// </summary>
        public const UInt16 FOLDER_LEVEL = 1;
        public const UInt16 LIST_CLARIFICATIONS_LEVEL = 3;
        public const UInt16 EMC_FIELD_LEVEL = 60;
        public const UInt16 INST_RESEARCH_LEVEL = 167;
        public const UInt16 LAB_RESEARCH_LEVEL = 168;
        public const UInt16 PARAMETRIC_FEATURE_LEVEL = 820;
        public const UInt16 DISCRETE_SIGN_LEVEL = 822;
        public const UInt16 TIME_RANGE_LEVEL = 910;
        public const UInt16 PATHOLOGICAL_SIGN_LEVEL = 920;
        public const UInt16 POSSIBLE_CHARACTERISTICS_TRANSITION_LEVEL = 1063;
        public const UInt16 POSSIBLE_INTERMEDIATE_SIGNS_LEVEL = 1062;
        public const UInt16 POSSIBLE_ARCHETYPES_LEVEL = 1065;
        public const UInt16 PATHOLOGICAL_SIGN_T20_LEVEL = 1102;
        public const UInt16 PARAMETRIC_FEATURE_WITH_REFINEMENT_LEVEL = 1312;
        public const UInt16 PARSER_LEVEL = 1916;
        /// <summary>
        /// This has the same value as POSSIBLE_INTERMEDIATE_SIGNS_LEVEL (1062). Likewise,
        /// CHARACTER_LEVEL equals POSSIBLE_CHARACTERISTICS_TRANSITION_LEVEL (1063) and
        /// CRUCIAL_ARCHITIPES_LEVEL equals POSSIBLE_ARCHETYPES_LEVEL (1065), so a switch cannot use
        /// both names of a pair as separate case labels.
        /// </summary>
        public const UInt16 POSSIBLE_LOCALIZATIONS_OF_THE_PATHOLOGICAL_SIGN_LEVEL = 1062;
        public const UInt16 CHARACTER_LEVEL = 1063;
        public const UInt16 CRUCIAL_ARCHITIPES_LEVEL = 1065;
        public const UInt16 INDICATORS_LEVEL = 1407;
        public const UInt16 RESEARCH_RESULTS_LEVEL = 1582;
        public const UInt16 PARSERS_LEVEL = 1945;
        public const UInt16 PATIENT_MODEL_LEVEL = 3000;
        public const UInt16 PATIENT_LEVEL = 3001;
        public const UInt16 USERS_RULES_LEVEL = 9112;
        public const UInt16 CLINIC_WORKERS_LEVEL = 9113;
        /// <summary>
        /// Equal to CLINIC_WORKERS_LEVEL (9113), so a comparison against either name matches the
        /// same level.
        /// </summary>
        public const UInt16 DOCTOR_PATIENTS_LEVEL = 9113;

        /// <summary>
        /// Section keys are strings because ConstsTechnical turns its numeric section keys into
        /// ProtocolGroup ids with ToString. RESEARCH_MAIN and COMPLAINTS equal the string forms of
        /// the keys 2690081 and 10081 in DefaultProtocolDatas.
        /// </summary>
        public const string RESEARCH_MAIN = "2690081";
        public const string INST_RESEARCH = "2700081";
        public const string LAB_RESEARCH = "2710081";
        public const string COMPLAINTS = "10081";
        public const string PARAMETRIC_VALUE_FIELD_NORM = "norm";
        public const string PARAMETRIC_VALUE_FIELD_SCALE = "scale";
        public const string SHORT_NAME_FIELD = "short";
        public const string EMAIL_FIELD_NAME = "email";
        public const string PARAMETER_FIELD = "field";
        public const string PARAMETER_VALUE = "value";

        /// <summary>
        /// Kept as int, unlike the UInt16 ids, because 1001721 is larger than the UInt16 maximum of
        /// 65535.
        /// </summary>
        public const int MODELLING_USER = 1001721;

        /// <summary>
        /// CONTEXT_LIB0 is an alias of EMC_FIELDS_LIB (81), so changing EMC_FIELDS_LIB also changes
        /// the first entry of CONTEXT_LIBS.
        /// </summary>
        public const UInt16 CONTEXT_LIB0 = EMC_FIELDS_LIB;
        public const UInt16 CONTEXT_LIB1 = 912;

        /// <summary>
        /// Libraries whose items count as localizations. ClarificationInterface.FromClarification
        /// and EventInterface.FromEvent set Type to Localization when Converters.GetLib of an
        /// item's LibId is in this set. Adding a library here changes how its items are classified
        /// in both converters.
        /// </summary>
        public static HashSet<UInt16> LOCALIZATION_LIBS = new HashSet<UInt16>
        {
            BODY_PARTS_AND_AREAS_LIB,  // тела и области тела
            3,  // ландмарки
            4,  // ремаркоры
            5, // пивоты
            ORGANS_LIB, // органы и части органов
            SKELETON_LIB, // кости
            17, // связки
            18, // связки и элементы суставов
            19, // мышцы, мышечные группы и элементы
            LAYERED_TISSUES_AND_OTHER_ANATOMICAL_FORMATIONS_LIB, // слоистые ткани и другие анатомические образования
            51, // эндопротезы 
        };
        /// <summary>
        /// As a HashSet, this keeps one copy of each repeated value; 1201 and 1202 appear many
        /// times, as do 125, 138, 139 and others. The repeats add no members and change no Contains
        /// result, so the set holds fewer members than it lists.
        /// </summary>
        public static HashSet<UInt16> LOCALIZATION_IGNORE_LEVELS = new HashSet<UInt16>
        {
            101,
            102,
            106,
            125,
            138,
            209,
            1201,
            1202,
            1203,
            1204,
            990,
            139,
            109,
            110,
            111,
            1201,
            1202,
            112,
            113,
            114,
            1201,
            1202,
            115,
            116,
            134,
            135,
            117,
            118,
            119,
            1201,
            1202,
            122,
            123,
            124,
            125,
            1201,
            1202,
            139,
            137,
            136,
            138,
            1201,
            1202,
            19,
            126,
            127,
            128,
            129,
            130,
            142,
            147,
            159,
            1201,
            1202,
            3,
            120,
            204,
            121,
            201,
            1201,
            1202,
            18,
            123,
            131,
            202,
            132,
            152,
            1202,
            139,
            138,
            140,
            141,
            142,
            147,
            143,
            144,
            145,
            146,
            148,
            153,
            154,
            1201,
            131,
            149,
            1201,
            1202
        };

        /// <summary>
        /// This is a List rather than a set, so Contains scans the four entries in turn and the
        /// entries keep their written order.
        /// </summary>
        public static List<UInt16> GET_PARENTS_CHIELDS_LEVELS = new List<UInt16>
        {
            1050,
            1051,
            1052,
            1053
        };

        /// <summary>
        /// Keyed by UInt32, so a UInt16 id is widened implicitly before lookup. The indexer throws
        /// KeyNotFoundException for any key other than these four, while TryGetValue returns false
        /// instead.
        /// </summary>
        public static Dictionary<UInt32, string> DEFAULT_UNITS = new Dictionary<UInt32, string>()
        {
            { 0, "" },
            { 49, "см" },
            { 46, "мм" },
            { 43, "°C" },
        };

        /// <summary>
        /// Order is fixed as CONTEXT_LIB0 then CONTEXT_LIB1, that is 81 then 912, so index 0 and
        /// index 1 always refer to these two.
        /// </summary>
        public static List<UInt16> CONTEXT_LIBS = new List<UInt16>()
        {
            CONTEXT_LIB0, CONTEXT_LIB1
        };

        /// <summary>
        /// This set mixes named constants with bare ids. A named entry follows its constant, so
        /// renumbering PATIENTS_LIB moves that entry too, while the bare numbers stay as written.
        /// </summary>
        public static HashSet<UInt16> GET_NAMES_LIBS = new HashSet<UInt16>
        {
            BODY_PARTS_AND_AREAS_LIB,                               // Тела и области тела
            ORGANS_LIB,                                             // Органы и части органов
            7,
            INSTRUMENTAL_RESEARCH_METHODS_LIB,                      // Инструментальные исследования
            LABORATORY_RESEARCH_METHODS_LIB,                        // Лабораторные исследования
            SKELETON_LIB,                                           // Кости
            LAYERED_TISSUES_AND_OTHER_ANATOMICAL_FORMATIONS_LIB,    // Слоистые ткани и другие анатомические образования
            22,
            PATHOLOGICAL_SIGNS_LIB,                                 // Патологические признаки
            SURVEY_AND_PHYSICAL_RESEARCH_METHODS_LIB,               // Методы опроса и физического обследования
            39,
            PARAMETRIC_AND_DISCRETE_FEATURES_LIB,                   // Параметрические и дискретные признаки
            58,
            64,
            EMC_FIELDS_LIB,                                         // ЭМК
            PATIENTS_LIB,
            DOCTOR_LIB,                                             // Врачи
            CLINIC_LIB,                                             // Учреждения (клиники, отделения, кабинеты)
            188,
            62,
            26,
            24,
            14,
            69,
            34,
            61
        };
    }
}
