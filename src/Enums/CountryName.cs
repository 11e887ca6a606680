using OrkutAPILibrary.Utilities;

namespace OrkutAPILibrary.Enums
{
    ///<summary>
    /// Countries supported by Orkut
    ///<para/>
    /// If not listed shold be inserted.
    ///</summary>
    public enum CountryName
    {
        ///<summary>Afghanistan</summary>
        [StringValue("AF")]
        Afghanistan,
        ///<summary>Åland Islands</summary>
        [StringValue("AX")]
        ÅlandIslands,
        ///<summary>Albania</summary>
        [StringValue("AL")]
        Albania,
        ///<summary>Algeria</summary>
        [StringValue("DZ")]
        Algeria,
        ///<summary>American Samoa</summary>
        [StringValue("AS")]
        AmericanSamoa,
        ///<summary>Andorra</summary>
        [StringValue("AD")]
        Andorra,
        ///<summary>Angola</summary>
        [StringValue("AO")]
        Angola,
        ///<summary>Anguilla</summary>
        [StringValue("AI")]
        Anguilla,
        ///<summary>Antarctica</summary>
        [StringValue("AQ")]
        Antarctica,
        ///<summary>Antigua and Barbuda</summary>
        [StringValue("AG")]
        AntiguaAndBarbuda,
        ///<summary>Argentina</summary>
        [StringValue("AR")]
        Argentina,
        ///<summary>Armenia</summary>
        [StringValue("AM")]
        Armenia,
        ///<summary>Aruba</summary>
        [StringValue("AW")]
        Aruba,
        ///<summary>Australia</summary>
        [StringValue("AU")]
        Australia,
        ///<summary>Austria</summary>
        [StringValue("AT")]
        Austria,
        ///<summary>Azerbaijan</summary>
        [StringValue("AZ")]
        Azerbaijan,
        ///<summary>Bahamas</summary>
        [StringValue("BS")]
        Bahamas,
        ///<summary>Bahrain</summary>
        [StringValue("BH")]
        Bahrain,
        ///<summary>Bangladesh</summary>
        [StringValue("BD")]
        Bangladesh,
        ///<summary>Barbados</summary>
        [StringValue("BB")]
        Barbados,
        ///<summary>Belarus</summary>
        [StringValue("BY")]
        Belarus,
        ///<summary>Belgium</summary>
        [StringValue("BE")]
        Belgium,
        ///<summary>Belize</summary>
        [StringValue("BZ")]
        Belize,
        ///<summary>Benin</summary>
        [StringValue("BJ")]
        Benin,
        ///<summary>Bermuda</summary>
        [StringValue("BM")]
        Bermuda,
        ///<summary>Bhutan</summary>
        [StringValue("BT")]
        Bhutan,
        ///<summary>Plurinational State of Bolivia</summary>
        [StringValue("BO")]
        PlurinationalStateofBolivia,
        ///<summary>Bosnia and Herzegovina</summary>
        [StringValue("BA")]
        BosniaAndHerzegovina,
        ///<summary>Botswana</summary>
        [StringValue("BW")]
        Botswana,
        ///<summary>Bouvet Island</summary>
        [StringValue("BV")]
        BouvetIsland,
        ///<summary>Brazil</summary>
        [StringValue("BR")]
        Brazil,
        ///<summary>British Indian Ocean Territory</summary>
        [StringValue("IO")]
        BritishIndianOceanTerritory,
        ///<summary>Brunei Darussalam</summary>
        [StringValue("BN")]
        BruneiDarussalam,
        ///<summary>Bulgaria</summary>
        [StringValue("BG")]
        Bulgaria,
        ///<summary>Burkina Faso</summary>
        [StringValue("BF")]
        BurkinaFaso,
        ///<summary>Burundi</summary>
        [StringValue("BI")]
        Burundi,
        ///<summary>Cambodia</summary>
        [StringValue("KH")]
        Cambodia,
        ///<summary>Cameroon</summary>
        [StringValue("CM")]
        Cameroon,
        ///<summary>Canada</summary>
        [StringValue("CA")]
        Canada,
        ///<summary>Cape Verde</summary>
        [StringValue("CV")]
        CapeVerde,
        ///<summary>Cayman Islands</summary>
        [StringValue("KY")]
        CaymanIslands,
        ///<summary>Central African Republic</summary>
        [StringValue("CF")]
        CentralAfricanRepublic,
        ///<summary>Chad</summary>
        [StringValue("TD")]
        Chad,
        ///<summary>Chile</summary>
        [StringValue("CL")]
        Chile,
        ///<summary>China</summary>
        [StringValue("CN")]
        China,
        ///<summary>Christmas Island</summary>
        [StringValue("CX")]
        ChristmasIsland,
        ///<summary>Keeling Islands</summary>
        [StringValue("CC")]
        KeelingIslands,
        ///<summary>Colombia</summary>
        [StringValue("CO")]
        Colombia,
        ///<summary>Comoros</summary>
        [StringValue("KM")]
        Comoros,
        ///<summary>Congo</summary>
        [StringValue("CG")]
        Congo,
        ///<summary>The Democratic Republic of Congo</summary>
        [StringValue("CD")]
        TheDemocraticRepublicofCongo,
        ///<summary>Cook Islands</summary>
        [StringValue("CK")]
        CookIslands,
        ///<summary>Costa Rica</summary>
        [StringValue("CR")]
        CostaRica,
        ///<summary>Côte d'Ivoire</summary>
        [StringValue("CI")]
        CôtedIvoire,
        ///<summary>Croatia</summary>
        [StringValue("HR")]
        Croatia,
        ///<summary>Cuba</summary>
        [StringValue("CU")]
        Cuba,
        ///<summary>Cyprus</summary>
        [StringValue("CY")]
        Cyprus,
        ///<summary>Czech Republic</summary>
        [StringValue("CZ")]
        CzechRepublic,
        ///<summary>Denmark</summary>
        [StringValue("DK")]
        Denmark,
        ///<summary>Djibouti</summary>
        [StringValue("DJ")]
        Djibouti,
        ///<summary>Dominica</summary>
        [StringValue("DM")]
        Dominica,
        ///<summary>Dominican Republic</summary>
        [StringValue("DO")]
        DominicanRepublic,
        ///<summary>Ecuador</summary>
        [StringValue("EC")]
        Ecuador,
        ///<summary>Egypt</summary>
        [StringValue("EG")]
        Egypt,
        ///<summary>El Salvador</summary>
        [StringValue("SV")]
        ElSalvador,
        ///<summary>Equatorial Guinea</summary>
        [StringValue("GQ")]
        EquatorialGuinea,
        ///<summary>Eritrea</summary>
        [StringValue("ER")]
        Eritrea,
        ///<summary>Estonia</summary>
        [StringValue("EE")]
        Estonia,
        ///<summary>Ethiopia</summary>
        [StringValue("ET")]
        Ethiopia,
        ///<summary>Falkland Islands (Malvinas)</summary>
        [StringValue("FK")]
        FalklandIslands,
        ///<summary>Faroe Islands</summary>
        [StringValue("FO")]
        FaroeIslands,
        ///<summary>Fiji</summary>
        [StringValue("FJ")]
        Fiji,
        ///<summary>Finland</summary>
        [StringValue("FI")]
        Finland,
        ///<summary>France</summary>
        [StringValue("FR")]
        France,
        ///<summary>French Guiana</summary>
        [StringValue("GF")]
        FrenchGuiana,
        ///<summary>French Polynesia</summary>
        [StringValue("PF")]
        FrenchPolynesia,
        ///<summary>French Southern Territories</summary>
        [StringValue("TF")]
        FrenchSouthernTerritories,
        ///<summary>Gabon</summary>
        [StringValue("GA")]
        Gabon,
        ///<summary>Gambia</summary>
        [StringValue("GM")]
        Gambia,
        ///<summary>Georgia</summary>
        [StringValue("GE")]
        Georgia,
        ///<summary>Germany</summary>
        [StringValue("DE")]
        Germany,
        ///<summary>Ghana</summary>
        [StringValue("GH")]
        Ghana,
        ///<summary>Gibraltar</summary>
        [StringValue("GI")]
        Gibraltar,
        ///<summary>Greece</summary>
        [StringValue("GR")]
        Greece,
        ///<summary>Greenland</summary>
        [StringValue("GL")]
        Greenland,
        ///<summary>Grenada</summary>
        [StringValue("GD")]
        Grenada,
        ///<summary>Guadeloupe</summary>
        [StringValue("GP")]
        Guadeloupe,
        ///<summary>Guam</summary>
        [StringValue("GU")]
        Guam,
        ///<summary>Guatemala</summary>
        [StringValue("GT")]
        Guatemala,
        ///<summary>Guernsey</summary>
        [StringValue("GG")]
        Guernsey,
        ///<summary>Guinea</summary>
        [StringValue("GN")]
        Guinea,
        ///<summary>Guinea-Bissau</summary>
        [StringValue("GW")]
        GuineaBissau,
        ///<summary>Guyana</summary>
        [StringValue("GY")]
        Guyana,
        ///<summary>Haiti</summary>
        [StringValue("HT")]
        Haiti,
        ///<summary>Heard Island and McDonald Islands</summary>
        [StringValue("HM")]
        HeardIslandandMcDonaldIslands,
        ///<summary>Vatican City State</summary>
        [StringValue("VA")]
        VaticanCityState,
        ///<summary>Honduras</summary>
        [StringValue("HN")]
        Honduras,
        ///<summary>Hong Kong</summary>
        [StringValue("HK")]
        HongKong,
        ///<summary>Hungary</summary>
        [StringValue("HU")]
        Hungary,
        ///<summary>Iceland</summary>
        [StringValue("IS")]
        Iceland,
        ///<summary>India</summary>
        [StringValue("IN")]
        India,
        ///<summary>Indonesia</summary>
        [StringValue("ID")]
        Indonesia,
        ///<summary>Islamic Republic of Iran</summary>
        [StringValue("IR")]
        IslamicRepublicofIran,
        ///<summary>Iraq</summary>
        [StringValue("IQ")]
        Iraq,
        ///<summary>Ireland</summary>
        [StringValue("IE")]
        Ireland,
        ///<summary>Isle of Man</summary>
        [StringValue("IM")]
        IsleofMan,
        ///<summary>Israel</summary>
        [StringValue("IL")]
        Israel,
        ///<summary>Italy</summary>
        [StringValue("IT")]
        Italy,
        ///<summary>Jamaica</summary>
        [StringValue("JM")]
        Jamaica,
        ///<summary>Japan</summary>
        [StringValue("JP")]
        Japan,
        ///<summary>Jersey</summary>
        [StringValue("JE")]
        Jersey,
        ///<summary>Jordan</summary>
        [StringValue("JO")]
        Jordan,
        ///<summary>Kazakhstan</summary>
        [StringValue("KZ")]
        Kazakhstan,
        ///<summary>Kenya</summary>
        [StringValue("KE")]
        Kenya,
        ///<summary>Kiribati</summary>
        [StringValue("KI")]
        Kiribati,
        ///<summary>Democratic People's Republic of Korea</summary>
        [StringValue("KP")]
        DemocraticPeoplesRepublicofKorea,
        ///<summary>Republic of Korea</summary>
        [StringValue("KR")]
        RepublicofKorea,
        ///<summary>Kuwait</summary>
        [StringValue("KW")]
        Kuwait,
        ///<summary>Kyrgyzstan</summary>
        [StringValue("KG")]
        Kyrgyzstan,
        ///<summary>Lao People's Democratic Republic</summary>
        [StringValue("LA")]
        PeoplesDemocraticRepublicofLao,
        ///<summary>Latvia</summary>
        [StringValue("LV")]
        Latvia,
        ///<summary>Lebanon</summary>
        [StringValue("LB")]
        Lebanon,
        ///<summary>Lesotho</summary>
        [StringValue("LS")]
        Lesotho,
        ///<summary>Liberia</summary>
        [StringValue("LR")]
        Liberia,
        ///<summary>Libyan Arab Jamahiriya</summary>
        [StringValue("LY")]
        LibyanArabJamahiriya,
        ///<summary>Liechtenstein</summary>
        [StringValue("LI")]
        Liechtenstein,
        ///<summary>Lithuania</summary>
        [StringValue("LT")]
        Lithuania,
        ///<summary>Luxembourg</summary>
        [StringValue("LU")]
        Luxembourg,
        ///<summary>Macao</summary>
        [StringValue("MO")]
        Macao,
        ///<summary>The former Yugoslav Republic of Macedonia</summary>
        [StringValue("MK")]
        TheformerYugoslavRepublicofMacedonia,
        ///<summary>Madagascar</summary>
        [StringValue("MG")]
        Madagascar,
        ///<summary>Malawi</summary>
        [StringValue("MW")]
        Malawi,
        ///<summary>Malaysia</summary>
        [StringValue("MY")]
        Malaysia,
        ///<summary>Maldives</summary>
        [StringValue("MV")]
        Maldives,
        ///<summary>Mali</summary>
        [StringValue("ML")]
        Mali,
        ///<summary>Malta</summary>
        [StringValue("MT")]
        Malta,
        ///<summary>Marshall Islands</summary>
        [StringValue("MH")]
        MarshallIslands,
        ///<summary>Martinique</summary>
        [StringValue("MQ")]
        Martinique,
        ///<summary>Mauritania</summary>
        [StringValue("MR")]
        Mauritania,
        ///<summary>Mauritius</summary>
        [StringValue("MU")]
        Mauritius,
        ///<summary>Mayotte</summary>
        [StringValue("YT")]
        Mayotte,
        ///<summary>Mexico</summary>
        [StringValue("MX")]
        Mexico,
        ///<summary>Federated States of Micronesia</summary>
        [StringValue("FM")]
        FederatedStatesofMicronesia,
        ///<summary>Republic of Moldova</summary>
        [StringValue("MD")]
        RepublicofMoldova,
        ///<summary>Monaco</summary>
        [StringValue("MC")]
        Monaco,
        ///<summary>Mongolia</summary>
        [StringValue("MN")]
        Mongolia,
        ///<summary>Montenegro</summary>
        [StringValue("ME")]
        Montenegro,
        ///<summary>Montserrat</summary>
        [StringValue("MS")]
        Montserrat,
        ///<summary>Morocco</summary>
        [StringValue("MA")]
        Morocco,
        ///<summary>Mozambique</summary>
        [StringValue("MZ")]
        Mozambique,
        ///<summary>Myanmar</summary>
        [StringValue("MM")]
        Myanmar,
        ///<summary>Namibia</summary>
        [StringValue("NA")]
        Namibia,
        ///<summary>Nauru</summary>
        [StringValue("NR")]
        Nauru,
        ///<summary>Nepal</summary>
        [StringValue("NP")]
        Nepal,
        ///<summary>Netherlands</summary>
        [StringValue("NL")]
        Netherlands,
        ///<summary>Netherlands Antilles</summary>
        [StringValue("AN")]
        NetherlandsAntilles,
        ///<summary>New Caledonia</summary>
        [StringValue("NC")]
        NewCaledonia,
        ///<summary>New Zealand</summary>
        [StringValue("NZ")]
        NewZealand,
        ///<summary>Nicaragua</summary>
        [StringValue("NI")]
        Nicaragua,
        ///<summary>Niger</summary>
        [StringValue("NE")]
        Niger,
        ///<summary>Nigeria</summary>
        [StringValue("NG")]
        Nigeria,
        ///<summary>Niue</summary>
        [StringValue("NU")]
        Niue,
        ///<summary>Norfolk Island</summary>
        [StringValue("NF")]
        NorfolkIsland,
        ///<summary>Northern Mariana Islands</summary>
        [StringValue("MP")]
        NorthernMarianaIslands,
        ///<summary>Norway</summary>
        [StringValue("NO")]
        Norway,
        ///<summary>Oman</summary>
        [StringValue("OM")]
        Oman,
        ///<summary>Pakistan</summary>
        [StringValue("PK")]
        Pakistan,
        ///<summary>Palau</summary>
        [StringValue("PW")]
        Palau,
        ///<summary>Occupied Palestinian Territory</summary>
        [StringValue("PS")]
        OccupiedPalestinianTerritory,
        ///<summary>Panama</summary>
        [StringValue("PA")]
        Panama,
        ///<summary>Papua New Guinea</summary>
        [StringValue("PG")]
        PapuaNewGuinea,
        ///<summary>Paraguay</summary>
        [StringValue("PY")]
        Paraguay,
        ///<summary>Peru</summary>
        [StringValue("PE")]
        Peru,
        ///<summary>Philippines</summary>
        [StringValue("PH")]
        Philippines,
        ///<summary>Pitcairn</summary>
        [StringValue("PN")]
        Pitcairn,
        ///<summary>Poland</summary>
        [StringValue("PL")]
        Poland,
        ///<summary>Portugal</summary>
        [StringValue("PT")]
        Portugal,
        ///<summary>Puerto Rico</summary>
        [StringValue("PR")]
        PuertoRico,
        ///<summary>Qatar</summary>
        [StringValue("QA")]
        Qatar,
        ///<summary>Réunion</summary>
        [StringValue("RE")]
        Réunion,
        ///<summary>Romania</summary>
        [StringValue("RO")]
        Romania,
        ///<summary>Russian Federation</summary>
        [StringValue("RU")]
        RussianFederation,
        ///<summary>Rwanda</summary>
        [StringValue("RW")]
        Rwanda,
        ///<summary>Saint Barthélemy</summary>
        [StringValue("BL")]
        SaintBarthélemy,
        ///<summary>Saint Helena</summary>
        [StringValue("SH")]
        SaintHelena,
        ///<summary>Ascension and Tristan da Cunha Saint Kitts and Nevis</summary>
        [StringValue("KN")]
        AscensionandTristandaCunhaSaintKittsandNevis,
        ///<summary>Saint Lucia</summary>
        [StringValue("LC")]
        SaintLucia,
        ///<summary>Saint Martin (French part)</summary>
        [StringValue("MF")]
        SaintMartinFrenchpart,
        ///<summary>Saint Pierre and Miquelon</summary>
        [StringValue("PM")]
        SaintPierreandMiquelon,
        ///<summary>Saint Vincent and the Grenadines</summary>
        [StringValue("VC")]
        SaintVincentandtheGrenadines,
        ///<summary>Samoa</summary>
        [StringValue("WS")]
        Samoa,
        ///<summary>San Marino</summary>
        [StringValue("SM")]
        SanMarino,
        ///<summary>Sao Tome and Principe</summary>
        [StringValue("ST")]
        SaoTomeandPrincipe,
        ///<summary>Saudi Arabia</summary>
        [StringValue("SA")]
        SaudiArabia,
        ///<summary>Senegal</summary>
        [StringValue("SN")]
        Senegal,
        ///<summary>Serbia</summary>
        [StringValue("RS")]
        Serbia,
        ///<summary>Seychelles</summary>
        [StringValue("SC")]
        Seychelles,
        ///<summary>Sierra Leone</summary>
        [StringValue("SL")]
        SierraLeone,
        ///<summary>Singapore</summary>
        [StringValue("SG")]
        Singapore,
        ///<summary>Slovakia</summary>
        [StringValue("SK")]
        Slovakia,
        ///<summary>Slovenia</summary>
        [StringValue("SI")]
        Slovenia,
        ///<summary>Solomon Islands</summary>
        [StringValue("SB")]
        SolomonIslands,
        ///<summary>Somalia</summary>
        [StringValue("SO")]
        Somalia,
        ///<summary>South Africa</summary>
        [StringValue("ZA")]
        SouthAfrica,
        ///<summary>South Georgia and the South Sandwich Islands</summary>
        [StringValue("GS")]
        SouthGeorgiaandtheSouthSandwichIslands,
        ///<summary>Spain</summary>
        [StringValue("ES")]
        Spain,
        ///<summary>Sri Lanka</summary>
        [StringValue("LK")]
        SriLanka,
        ///<summary>Sudan</summary>
        [StringValue("SD")]
        Sudan,
        ///<summary>Suriname</summary>
        [StringValue("SR")]
        Suriname,
        ///<summary>Svalbard and Jan Mayen</summary>
        [StringValue("SJ")]
        SvalbardandJanMayen,
        ///<summary>Swaziland</summary>
        [StringValue("SZ")]
        Swaziland,
        ///<summary>Sweden</summary>
        [StringValue("SE")]
        Sweden,
        ///<summary>Switzerland</summary>
        [StringValue("CH")]
        Switzerland,
        ///<summary>Syrian Arab Republic</summary>
        [StringValue("SY")]
        SyrianArabRepublic,
        ///<summary>Province of China Taiwan</summary>
        [StringValue("TW")]
        ProvinceofChinaTaiwan,
        ///<summary>Tajikistan</summary>
        [StringValue("TJ")]
        Tajikistan,
        ///<summary>United Republic of Tanzania</summary>
        [StringValue("TZ")]
        UnitedRepublicofTanzania,
        ///<summary>Thailand</summary>
        [StringValue("TH")]
        Thailand,
        ///<summary>Timor-Leste</summary>
        [StringValue("TL")]
        TimorLeste,
        ///<summary>Togo</summary>
        [StringValue("TG")]
        Togo,
        ///<summary>Tokelau</summary>
        [StringValue("TK")]
        Tokelau,
        ///<summary>Tonga</summary>
        [StringValue("TO")]
        Tonga,
        ///<summary>Trinidad and Tobago</summary>
        [StringValue("TT")]
        TrinidadandTobago,
        ///<summary>Tunisia</summary>
        [StringValue("TN")]
        Tunisia,
        ///<summary>Turkey</summary>
        [StringValue("TR")]
        Turkey,
        ///<summary>Turkmenistan</summary>
        [StringValue("TM")]
        Turkmenistan,
        ///<summary>Turks and Caicos Islands</summary>
        [StringValue("TC")]
        TurksandCaicosIslands,
        ///<summary>Tuvalu</summary>
        [StringValue("TV")]
        Tuvalu,
        ///<summary>Uganda</summary>
        [StringValue("UG")]
        Uganda,
        ///<summary>Ukraine</summary>
        [StringValue("UA")]
        Ukraine,
        ///<summary>United Arab Emirates</summary>
        [StringValue("AE")]
        UnitedArabEmirates,
        ///<summary>United Kingdom</summary>
        [StringValue("GB")]
        UnitedKingdom,
        ///<summary>United States</summary>
        [StringValue("US")]
        UnitedStates,
        ///<summary>United States Minor Outlying Islands</summary>
        [StringValue("UM")]
        UnitedStatesMinorOutlyingIslands,
        ///<summary>Uruguay</summary>
        [StringValue("UY")]
        Uruguay,
        ///<summary>Uzbekistan</summary>
        [StringValue("UZ")]
        Uzbekistan,
        ///<summary>Vanuatu</summary>
        [StringValue("VU")]
        Vanuatu,
        ///<summary>Bolivarian Republic of Venezuela</summary>
        [StringValue("VE")]
        BolivarianRepublicofVenezuela,
        ///<summary>Viet Nam</summary>
        [StringValue("VN")]
        VietNam,
        ///<summary>British Virgin Islands</summary>
        [StringValue("VG")]
        BritishVirginIslands,
        ///<summary>U.S. Virgin Islands</summary>
        [StringValue("VI")]
        UsVirginIslands,
        ///<summary>Wallis and Futuna</summary>
        [StringValue("WF")]
        WallisandFutuna,
        ///<summary>Western Sahara</summary>
        [StringValue("EH")]
        WesternSahara,
        ///<summary>Yemen</summary>
        [StringValue("YE")]
        Yemen,
        ///<summary>Zambia</summary>
        [StringValue("ZM")]
        Zambia,
        ///<summary>Zimbabwe</summary>
        [StringValue("ZW")]
        Zimbabwe
    }
}
