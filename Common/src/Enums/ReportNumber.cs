/*
 * Declares one int-backed enum whose members identify printable reports, split into a Dotnet
 * family with written-out numbers and a Delphi family numbered by position. The using directive
 * brings in DescriptionAttribute, which attaches a Polish display text to each Dotnet member; that
 * text can only be read through reflection on the member's field. The enum has no methods and
 * holds no state. Any int can be cast to it, so a number outside both families, such as 500 or
 * 1102, gives a value that Enum.IsDefined rejects and that ToString prints as plain digits.
 */
using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// Report identifiers live in two numeric ranges. The Dotnet members have explicit values from
    /// 1001 to 1101. The Delphi members run implicitly from 1 to 346. Because values are compared
    /// and possibly stored as numbers, a member must never be renumbered. New Dotnet members should
    /// continue at 1102 with an explicit value. C# accepts two members with the same value without
    /// complaint, and both names then stand for one report. Enum.IsDefined and ToString on such a
    /// value cannot tell them apart.
    /// </summary>
    public enum ReportNumber
    {
        /// <summary>
        /// Only the Dotnet members carry a DescriptionAttribute, so a display-name lookup finds
        /// nothing for a Delphi member and the caller needs its own fallback. Description texts are
        /// not unique: 1001 and 1084 share "Domyślne stawki", and 1009 and 1047 share
        /// "Sprawozdanie". Mapping a display name back to a member is therefore ambiguous.
        /// </summary>
        [Description("Domyślne stawki")]
        DotnetDomyslneStawki = 1001,
        /// <summary>
        /// Its text starts with the 1001 text but is longer. An exact-match lookup keeps the two
        /// apart, while a prefix or contains search on "Domyślne stawki" returns 1001, 1002 and
        /// 1084.
        /// </summary>
        [Description("Domyślne stawki (w tym dzienne)")]
        DotnetDomyslneStawkiDzienne = 1002,
        /// <summary>
        /// 1003 and 1004 form the first personal and mass pair. They are linked only by adjacent
        /// numbers and by the "masowy" ending of the text; the enum declares no relation between
        /// them.
        /// </summary>
        [Description("Przydział uruchomień personalny")]
        DotnetPrzydzialUruchomienPersonalny = 1003,
        [Description("Przydział uruchomień personalny masowy")]
        DotnetPrzydzialUruchomienPersonalnyMasowy = 1004,
        /// <summary>
        /// The pattern continues with 1005/1006 and 1007/1008, where the mass member is the
        /// personal value plus one. This holds for these pairs but not for every mass report; see
        /// 1013.
        /// </summary>
        [Description("Zaplanowane prace do wykonania")]
        DotnetZaplanowanePraceDoWykonania = 1005,
        [Description("Zaplanowane prace do wykonania masowy")]
        DotnetZaplanowanePraceDoWykonaniaMasowy = 1006,
        [Description("Plan do rozliczenia osobowo")]
        DotnetPlanDoRozliczeniaOsobowo = 1007,
        [Description("Plan do rozliczenia osobowo masowy")]
        DotnetPlanDoRozliczeniaOsobowoMasowy = 1008,
        [Description("Sprawozdanie")]
        DotnetSprawozdanie = 1009,
        [Description("Sprawozdanie masowy")]
        DotnetSprawozdanieMasowy = 1010,
        [Description("Dopensowanie prowadzących")]
        DotnetDopensowanieprowadzacych = 1011,
        [Description("Dopensowanie prowadzących masowy")]
        DotnetDopensowanieProwadzacychMasowy = 1012,
        /// <summary>
        /// 1013 is a mass report with no personal partner. Its value minus one is 1012, the mass
        /// variant of a different report, so pairing by value fails here.
        /// </summary>
        [Description("Realizacja szacunku masowy")]
        DotnetRealizacjaSzacunkuMasowy = 1013,
        /// <summary>
        /// 1014/1015 and 1016/1017 repeat the pairing. The 1017 text shortens "akademickim" to
        /// "akad.", so removing " masowy" from it gives "... w roku akad.", which does not match
        /// the 1016 text.
        /// </summary>
        [Description("Godziny wypracowane osobowo za zakres dat")]
        DotnetGodzinyWypracowaneOsobowoZaZakresDat = 1014,
        [Description("Godziny wypracowane osobowo za zakres dat masowy")]
        DotnetGodzinyWypracowaneOsobowoZaZakresDatMasowy = 1015,
        [Description("Godziny wypracowane osobowo w roku akademickim")]
        DotnetGodzinyWypracowaneOsobowoWRokuAkademickim = 1016,
        [Description("Godziny wypracowane osobowo w roku akad. masowy")]
        DotnetGodzinyWypracowaneOsobowoWRokuAkadMasowy = 1017,
        [Description("Plan obciążenia toku personalny")]
        DotnetPlanObciazeniaTokuPersonalny = 1018,
        /// <summary>
        /// 1019 and 1023 mark pivot layouts only in name and text. 1019 follows the personal 1018,
        /// and 1023 follows 1022, and neither group has a mass variant.
        /// </summary>
        [Description("Plan obciążenia toku pivot")]
        DotnetPlanObciazeniaTokuPivot = 1019,
        [Description("Realizacja obciążenia tokami")]
        DotnetRealizacjaObciazeniaTokami = 1020,
        [Description("Przedmioty do realizacji personalnie")]
        DotnetPrzedmiotyDoRealizacjiPersonalnie = 1021,
        [Description("Przedmioty do realizacji")]
        DotnetPrzedmiotyDoRealizacji = 1022,
        [Description("Przedmioty do realizacji pivot")]
        DotnetPrzedmiotyDoRealizacjiPivot = 1023,
        [Description("Podsumowanie katedry ogólne")]
        DotnetPodsumowanieKatedryOgolne = 1024,
        [Description("Podsumowanie katedry szczegółowe")]
        DotnetPodsumowanieKatedrySzczegolowe = 1025,
        [Description("Plan obciążenia katedr")]
        DotnetPlanObciazeniaKatedr = 1026,
        [Description("Realizacja obciążenia katedrami")]
        DotnetRealizacjaObciazeniaKatedrami = 1027,
        [Description("Rozliczenie katedry prowadzącymi i wydziałami")]
        DotnetRozliczenieKatedryProwadzacymiIWydzialami = 1028,
        [Description("Rozliczenie katedry prowadzącymi i typami grup")]
        DotnetRozliczenieKatedryProwadzacymiITypamiGrup = 1029,
        /// <summary>
        /// 1030 is followed by 1031 after a documentation block, and the explicit values continue
        /// across that block without a gap.
        /// </summary>
        [Description("Realizacja obciążenia katedrami i wydziałami")]
        DotnetRealizacjaObciazeniaKatedramiIWydzialami = 1030,
        /// <summary>
        /// This member name contains a non-ASCII letter, unlike the neighbouring names, so code
        /// that builds or parses member names as plain ASCII strings will not match it.
        /// </summary>
        [Description("Plan zajęć prowadzącego")]
        DotnetPlanZajecProwadzącego = 1031,
        /// <summary>
        /// Removing "Masowy" from this name gives DotnetPlanZajecProwadzacego, which is not the
        /// name of 1031 because that name uses ą. Pairing by name therefore fails for 1031/1032,
        /// while pairing by number still works.
        /// </summary>
        [Description("Plan zajęć prowadzącego masowy")]
        DotnetPlanZajecProwadzacegoMasowy = 1032,
        [Description("Plan zajęć studenta")]
        DotnetPlanZajecStudenta = 1033,
        /// <summary>
        /// 1034 shares the text "Plan zajęć - sala" with 1062. This is a third duplicate besides
        /// the two listed at 1001, so a description lookup for this text may return either value.
        /// </summary>
        [Description("Plan zajęć - sala")]
        DotnetPlanZajecSala = 1034,
        [Description("Plan zajęć - budynek")]
        DotnetPlanZajecBudynek = 1035,
        [Description("Plan zajęć - budynek (uzupełniany)")]
        DotnetPlanZajecBudynekUzupelniany = 1036,
        /// <summary>
        /// 1037 "tok nauki" and 1061 "tok" are separate values with different texts, so an
        /// exact-text lookup keeps them apart.
        /// </summary>
        [Description("Plan zajęć - tok nauki")]
        DotnetPlanZajecTokNauki = 1037,
        [Description("Plan zajęć - grupa")]
        DotnetPlanZajecGrupa = 1038,
        [Description("Ograniczenia")]
        DotnetOgraniczenia = 1039,
        [Description("Rezerwacje")]
        DotnetRezerwacje = 1040,
        [Description("Lista zożonych wniosków")]
        DotnetListaZozonychWnioskow = 1041,
        [Description("Lista rankingowa")]
        DotnetListaRankingowa = 1042,
        /// <summary>
        /// 1043 and 1044 sit next to each other, but the English text variant of 1044 is at 1053.
        /// Language variants therefore cannot be found by adjacent number.
        /// </summary>
        [Description("Lista przyznanych miejsc w akademikach")]
        DotnetListaPrzyznanychMiejscWAkademikach = 1043,
        [Description("Decyzja o przyznaniu miejsca w akademiku")]
        DotnetDecyzjaOPrzyznaniuMiejscaWAkademiku = 1044,
        /// <summary>
        /// 1045 and 1046 have texts close to those of 1031, 1032 and 1060. They are distinct
        /// values, and only the exact text or the number tells them apart.
        /// </summary>
        [Description("Plan zajęć dla prowadzącego")]
        DotnetPlanZajecDlaProwadzacego = 1045,
        /// <summary>
        /// "Masowy" here has a capital M, unlike the lower-case "masowy" in other texts. A
        /// case-sensitive search for " masowy" in the descriptions misses 1046.
        /// </summary>
        [Description("Plan zajęć dla prowadzącego Masowy")]
        DotnetPlanZajecDlaProwadzacegoMasowy = 1046,
        /// <summary>
        /// This description duplicates the one at 1009. Any list keyed by description, such as a
        /// dictionary built from the attribute texts, throws on the duplicate key or keeps only one
        /// of the two entries.
        /// </summary>
        [Description("Sprawozdanie")]
        DotnetSprawozdanieListaSprawozdan = 1047,
        [Description("Lista sal")]
        DotnetListaSal = 1048,
        [Description("Lista budynków")]
        DotnetListaBudynkow = 1049,
        [Description("Specyfikacja ankiety")]
        DotnetSpecyfikacjaAnkiety = 1050,
        [Description("Lista publikacji")]
        DotnetListaPublikacji = 1051,
        [Description("Protokół zdawczo-odbiorczy")]
        DotnetProtokolZdawczoOdbiorczy = 1052,
        /// <summary>
        /// 1053 is linked to 1044 only by its text, which adds "(angielski)" to the 1044 text.
        /// </summary>
        [Description("Decyzja o przyznaniu miejsca w akademiku (angielski)")]
        DotnetDecyzjaOPrzyznaniuMiejscaWAkademikuAngielski = 1053,
        [Description("Umowa wynajmu pokoju")]
        DotnetUmowaWynajmuPokoju = 1054,
        [Description("Lista studentów zakwaterowanych")]
        DotnetListaStudentowZakwaterowanych = 1055,
        [Description("Książka meldunkowa")]
        DotnetKsiazkaMeldunkowa = 1056,
        /// <summary>
        /// 1057 and 1058 split one login list by audience, and their texts share the start "Lista
        /// loginów - ".
        /// </summary>
        [Description("Lista loginów - prowadzący")]
        DotnetListaLoginowProw = 1057,
        [Description("Lista loginów - studenci")]
        DotnetListaLoginowStud = 1058,
        /// <summary>
        /// DotnetListaProw (1059) and DelphiListaProw (56) differ only in prefix. Removing "Dotnet"
        /// or "Delphi" from the names maps both to ListaProw, while their numbers stay distinct.
        /// </summary>
        [Description("Lista prowadzących")]
        DotnetListaProw = 1059,
        /// <summary>
        /// 1060 to 1062 form a group of "Plan zajęć - ..." texts that overlap earlier members. 1062
        /// repeats 1034 exactly, while 1060 and 1061 differ from 1031 and 1037 only in wording.
        /// </summary>
        [Description("Plan zajęć - prowadzący")]
        DotnetPlanZajecListaZajecProw = 1060,
        [Description("Plan zajęć - tok")]
        DotnetPlanZajecListaZajecTok = 1061,
        /// <summary>
        /// Enum.GetValues returns values in ascending order. A text-keyed dictionary filled in that
        /// order by overwriting ends up holding 1062 for this text, and 1034 is lost.
        /// </summary>
        [Description("Plan zajęć - sala")]
        DotnetPlanZajecListaZajecSala = 1062,
        [Description("Godziny wypracowane przez prow. za zakres dat - szczegółowy")]
        DotnetGodzinyWypracowanePrzezProwZaZakresDatSzczegolowy = 1063,
        /// <summary>
        /// DotnetPlachtaSal (1064) has a Delphi namesake, DelphiPlachtaSal, at 43. The prefix is
        /// the only part of the name that separates them.
        /// </summary>
        [Description("Płachta sal")]
        DotnetPlachtaSal = 1064,
        [Description("Etykiety - klucze")]
        DotnetEtykiety = 1065,
        [Description("Etykiety - wyposażenie")]
        DotnetEtykietyWyposazenie = 1066,
        [Description("Pobrane klucze")]
        DotnetPobraneKlucze = 1067,
        [Description("Pobrane klucze wg. zajęć")]
        DotnetPobraneKluczeWgZajec = 1068,
        /// <summary>
        /// DotnetZajetoscSal (1069) mirrors DelphiZajetoscSal at 129 in the same way, and a value
        /// below 1001 selects the Delphi one.
        /// </summary>
        [Description("Zajętość sal")]
        DotnetZajetoscSal = 1069,
        [Description("Arkusz planowanych godzin dydaktycznych")]
        DotnetArkuszPlanowanychGodzinDydaktycznych = 1070,
        [Description("Rozliczenie godzin dydaktycznych")]
        DotnetRozliczenieGodzinDydaktycznych = 1071,
        [Description("Planowany przydział godzin dydaktycznych pracowników")]
        DotnetPlanowanyPrzydzialGodzinDydaktycznychPracownikow = 1072,
        /// <summary>
        /// DotnetEwidencjaZakresuPracy (1073) mirrors DelphiEwidencjaZakresuPracy at 308.
        /// </summary>
        [Description("Ewidencja zakresu pracy")]
        DotnetEwidencjaZakresuPracy = 1073,
        [Description("Pensum rachunki")]
        DotnetPensumRachunki = 1074,
        [Description("Rachunek")]
        DotnetRachunek = 1075,
        [Description("Umowa")]
        DotnetUmowa = 1076,
        [Description("Ocena prowadzącego z ankiet")]
        DotnetOPOcenaZAnkiet = 1077,
        [Description("Arkusz oceny okresowej prowadzącego")]
        DotnetOPArkuszOcenyOkresowej = 1078,
        [Description("Informacja o działalności nauczyciela akademickiego")]
        DotnetOPInformacjeODzialalnosci = 1079,
        [Description("Ranking prowadzących w JO")]
        DotnetOPRankingWJO = 1080,
        [Description("Statystyki próby antyplagiatowej")]
        DotnetJsaStatystykiProby = 1081,
        [Description("Kalendarz - terminy wizyt")]
        DotnetKalendarzTerminyWizyt = 1082,
        [Description("Plany zajęć")]
        DotnetPlanyZajec = 1083,
        /// <summary>
        /// This member shares its description with 1001, so a user picking from a list of display
        /// names sees two identical entries unless the value is shown too.
        /// </summary>
        [Description("Domyślne stawki")]
        DotnetDomyslneStawkiFR = 1084,
        [Description("Ofertowanie")]
        DotnetOfertowanie = 1085,
        [Description("Zapełnienie slotów - prowadzący")]
        DotnetZapelnienieSlotowProw = 1086,
        [Description("Zapełnienie slotów - dyscypliny")]
        DotnetZapelnienieSlotowDyscypliny = 1087,
        [Description("Cytowania")]
        DotnetCytowania = 1088,
        [Description("Dorobek nauczyciela akademickiego")]
        DotnetDorobekNauczycielaAkad = 1089,
        [Description("Oświadczenie afiliacyjne")]
        DotnetOswiadczenieAfiliacyjne = 1090,
        [Description("Podsumowanie oceny okresowej pracowników")]
        DotnetPodsumowanieOcenyOkresowejPracownikow = 1091,
        [Description("Publikacje prowadzącego")]
        DotnetPublikacjeProwadzacego = 1092,
        [Description("Moja działalność na uczelni")]
        DotnetMojaDzialalnoscNaUczelni = 1093,
        [Description("Lista publikacji - kierunkami")]
        DotnetListaPublikacjiKierunkami = 1094,
        [Description("Wymiar pensum")]
        DotnetWymiarPensum = 1095,
        /// <summary>
        /// 1096 and 1097 differ only by the "z symulacji" ending of the 1097 text, and the enum
        /// keeps them as separate numbers.
        /// </summary>
        [Description("Lista wakatów - uruchomienia")]
        DotnetListaWakatowUruchomienia = 1096,
        [Description("Lista wakatów - uruchomienia z symulacji")]
        DotnetListaWakatowUruchomieniaZSymulacji = 1097,
        [Description("Oświadczenie o przeprowadzonych zajęciach")]
        DotnetOswiadczenieOPrzeprowadzonychZajeciach = 1098,
        [Description("Ewidencja godzin pracy")]
        DotnetEwidencjaGodzinPracy = 1099,
        [Description("Zestawienie realizacji zajęć - budynkami")]
        DotnetZestawienieRealizacjiZajecBudynkami = 1100,
        /// <summary>
        /// This is the highest Dotnet value. Keep the explicit numbering contiguous, so that a
        /// range check such as value &gt;= 1001 reliably separates the two families.
        /// </summary>
        [Description("Rozliczenie zajęć")]
        DotnetRozliczenieZajec = 1101,


        /// <summary>
        /// Only the first two Delphi values are explicit. Every following member takes the previous
        /// value plus one, so this block reaches 346. Inserting, removing or reordering a member
        /// shifts every value after it, and previously stored numbers then resolve to different
        /// reports. Append new members only at the end. About 650 more members would fit before the
        /// implicit values reach 1001 and collide with the Dotnet range.
        /// </summary>
        DelphiZaswiadczenieDoBanku  = 1,
/// <summary>
/// The = 1 on the line above matters. Without it, the first Delphi member would take 1102, one more
/// than DotnetRozliczenieZajec, and the whole block would move into the Dotnet range. The = 2 here
/// repeats what the implicit rule already gives.
/// </summary>
DelphiZaswiadczenieDoZUS = 2,
/// <summary>
/// Implicit value 3. Each following line adds one, so, for example, DelphiFaktura is 11 and
/// DelphiListaStudentow is 20.
/// </summary>
DelphiZaswiadczenieDoWKU,
/// <summary>
/// Value 4. Values equal the declaration position counted from DelphiZaswiadczenieDoBanku as 1, so
/// DelphiZaswiadczenieDoZUSMale on the next line is 5.
/// </summary>
DelphiZaswiadczenieJestStudentem,
DelphiZaswiadczenieDoZUSMale,
DelphiDokumentyStudenta,
DelphiCzesneStudenta,
DelphiHistoriaStudenta,
DelphiZaswiadczeniaStudenta,
DelphiWezwanieDoZaplaty,
DelphiFaktura,
DelphiSplatyStudenta,
DelphiZestawienieFaktur,
DelphiWydrukMasowychKontBankowych,
DelphiDokumentyOgolnie,
DelphiDokumentyTypami,
DelphiDokumentyKontami,
DelphiKontaWyciagami,
DelphiKontaNazwiskami,
DelphiListaStudentow,
DelphiStudZRozGr,
DelphiLiczebnoscGrup,
DelphiProtEgzamPion,
DelphiProtEgzamZalPion,
DelphiProtEgzamPoz,
DelphiProtEgzamZalPoz,
DelphiKartaEgzPion,
DelphiKartaEgzMENiSPion,
DelphiKartaEgzPoz,
DelphiPrzedmDlaKatedr,
DelphiKartaEgzMENiSPopr,
DelphiPlanyZajecProw,
DelphiZajeteSale,
DelphiPlanStudiow,
DelphiDziennikStudiow,
DelphiRaportKasowy,
DelphiZestawienieKontami,
DelphiListaKPKW,
DelphiKasaKPKW,
DelphiSuplement,
DelphiPrzedmZbior,
DelphiListaOsobNaPop,
/// <summary>
/// Value 43, the Delphi namesake of DotnetPlachtaSal at 1064.
/// </summary>
DelphiPlachtaSal,
DelphiProtEgzDypl,
DelphiKartaPrzebSt,
DelphiStudentCechami,
DelphiStudentCechamiCz,
DelphiKontaOgolnie,
DelphiZajeciaZPlanu,
DelphiListaStudentowGr,
DelphiZamowienieDok,
DelphiOsobyPrzyjOdDo,
DelphiListaPrzyjetych,
DelphiListaSzkolSr,
DelphiListaStudGr1,
/// <summary>
/// Value 56. DelphiListaProw2 further down is 121, a separate member despite the similar name.
/// </summary>
DelphiListaProw,
DelphiKartaStud,
DelphiStudenciWojewodztwami,
DelphiStudenciRocznikami,
/// <summary>
/// DelphiGusRokU through DelphiGusNiep take 60 to 64. DelphiGusJezyki (194) and
/// DelphiGusKsztalcenie (195) are not adjacent to them. DelphiGUSKsztalcenieOdlAbs (244) spells the
/// prefix in capitals, so a case-sensitive name match on "Gus" misses it.
/// </summary>
DelphiGusRokU,
DelphiGusRokAbs,
DelphiGusKier,
DelphiGusKierAbs,
DelphiGusNiep,
DelphiListaSrednich,
DelphiDrukEn1,
DelphiStudentRaty,
DelphiRatyKontami,
DelphiRatyDokumentami,
DelphiStudenciLiceami,
DelphiStudenciBezParCz,
DelphiListaPatametrowCz,
DelphiWezwanieDoZaplatyRozsz,
DelphiDokumentyArch,
DelphiDokKasoweArch,
DelphiInfOStud,
DelphiListaZaswiadczen,
DelphiListaNaleznosci,
DelphiZestGrupiProw,
DelphiRalizacjaZaj,
DelphiObciazeniaDyd,
DelphiListaWyplat,
DelphiListaZbWyplat,
DelphiMasoweKontaBankowe,
DelphiZadluzeniaSzcz,
DelphiZadluzeniaZb,
DelphiSplatySzcz,
DelphiSplatyZb,
DelphiNaleznosciSzcz,
DelphiNaleznosciZb,
DelphiStudenciStatusOg,
DelphiStudenciStatusZest,
DelphiWydrukNadplat,
DelphiDokZaOkres,
DelphiStudBezPrzebiegu,
DelphiStudBezRoku,
DelphiStudZDodatkPrzedm,
DelphiStudZBrakPrzedm,
DelphiStudZInnymPlanem,
/// <summary>
/// Value 100. DelphiZbListaWyplaconychStyp is 200 and DelphiKartaPrzedmiotu is 300. Checking these
/// three against stored numbers quickly shows whether a member was inserted above them.
/// </summary>
DelphiStudZBlednymiGr,
DelphiPrzedmWGr,
DelphiProtNieWydane,
DelphiProtProwNieWydane,
DelphiKartyNieWydane,
DelphiWzoryWpisowGrupy,
DelphiWzoryWpisowStudenta,
DelphiDopDoSesji,
DelphiStudZBrakami,
DelphiStudZBrakamiPrzedm,
DelphiStudAlbumPrzedm,
DelphiRozneKartProt,
DelphiZaliczoneSemestry,
DelphiListaStud2,
DelphiZestHistorii,
DelphiLiczbaKobiet,
DelphiStudenciMiastami,
DelphiZestDoWKU,
DelphiUkLiceum,
DelphiZestUkUczelni,
DelphiZestUkKierunk,
DelphiListaProw2,
DelphiSredniaStudentow,
DelphiSredniaZaSemestr,
DelphiStypendiumSocjalne,
DelphiStypendiumNaukowe,
DelphiStudZBrakDok,
DelphiStudZCecha,
DelphiWolneSale,
/// <summary>
/// Value 129, the Delphi namesake of DotnetZajetoscSal at 1069; DelphiWolneSale just above is 128.
/// </summary>
DelphiZajetoscSal,
DelphiRozniceProgramowe,
DelphiOcenyZaSem,
DelphiHistZmStat,
DelphiKontaDokumentami,
DelphiArchHistoria,
DelphiArchZaswiadczenia,
DelphiArchListaDok,
DelphiArchCzesneStud,
DelphiArchDokWplat,
DelphiArchPrzebiegStudiow,
DelphiGrupyZeZlymOpisem,
DelphiStudZNiePoprJezykami,
DelphiPunktyGratisowe,
DelphiTwojLogin,
DelphiKPKWTXT,
DelphiListaStudKart,
DelphiListaKandydatow,
DelphiZasOdbyteStudia,
DelphiZasJestStudMEN,
DelphiZaswRekr,
DelphiKoperta,
DelphiKsiazeczka,
DelphiPodsSymStyp,
DelphiListaPrzyznanychStyp,
DelphiListaPrzyznanychStypAlbumami,
DelphiZbListaPrzyznanychStyp,
DelphiListaZlozonychWnioskow,
DelphiListaWyplatKasaBank,
DelphiListaNaliczen,
DelphiStudDaneOs,
DelphiProwDaneOs,
DelphiZaswPrzyznano,
DelphiDyplom,
DelphiListaWnioskowOStyp,
DelphiListaWnioskowOStypSzcz,
DelphiStypendiaStudenta,
DelphiNaliczeniaStudenta,
DelphiWyplatyStudenta,
DelphiZaswStudenta,
DelphiHistoriaStudStyp,
DelphiListaCechStudenta,
DelphiCzesneStudentaStypendia,
DelphiPodsSymStypSzcz,
DelphiListaWyplatOg,
DelphiLegitymacja,
DelphiProtokolZObrony,
DelphiS11,
DelphiKsiegaDyplomow,
DelphiRozliczeniaObciazen,
/// <summary>
/// DelphiPlanZajecGrup, DelphiPlanZajecSali and DelphiPlanZajecStudenta take 179 to 181.
/// DotnetPlanZajecStudenta at 1033 has a similar name but is a separate value.
/// </summary>
DelphiPlanZajecGrup,
DelphiPlanZajecSali,
DelphiPlanZajecStudenta,
DelphiZleceniaKatedry,
DelphiProwIlGodz,
DelphiZaswUkonStudia,
DelphiProwUmowyIlGodz,
DelphiRozliczenia,
DelphiRealizacjaPlanu,
/// <summary>
/// Value 188. DelphiRaportogolny1 to DelphiRaportOgolny4 take 216 to 219, and
/// DelphiRaportOgolnyBazowy takes 221.
/// </summary>
DelphiRaportOgolny,
DelphiPrzydzialCzynnosci,
DelphiStypendiaWgProgow,
DelphiArkuszRoznicProgramowych,
DelphiFormularzKand,
DelphiDecyzjaDziekana,
DelphiGusJezyki,
DelphiGusKsztalcenie,
DelphiListaDokUcz,
DelphiListaZdarzenHist,
DelphiListaOsob,
DelphiZaswWKUNowe,
DelphiZbListaWyplaconychStyp,
DelphiListaZajecWBud,
DelphiZaswWKURek,
/// <summary>
/// Value 203. DelphiStanMagazynow, a different member whose name differs by one letter, is 324.
/// </summary>
DelphiStanMagazynu,
DelphiOperacjeMag,
DelphiNaleznosciZob,
DelphiNaleznosciZobRozsz,
DelphiNaleznosciZobZb,
DelphiNaleznosciZobZbRozsz,
DelphiNaleznosciZobKontami,
DelphiZaleglosci,
DelphiNadplaty,
DelphiListaStudNaPrzedm,
DelphiZestawienieZapisow,
DelphiListaRealizowanychPrac,
DelphiListaTematowPrac,
/// <summary>
/// Value 216. This name uses a lower-case o, unlike DelphiRaportOgolny2 on the next line, and
/// Enum.Parse without ignoreCase accepts only this exact spelling.
/// </summary>
DelphiRaportogolny1,
DelphiRaportOgolny2,
DelphiRaportOgolny3,
DelphiRaportOgolny4,
DelphiUmowaOStudiowaniu,
DelphiRaportOgolnyBazowy,
DelphiProtokolEgzKom,
DelphiDokumentyZaksTypami,
DelphiDokumentyObrKonta,
DelphiDokumentyNumer,
DelphiDokumentyNumerKonta,
DelphiDokumentyNumerKontaNazw,
DelphiDokumentyNumerSzcz,
DelphiObrotyNaKontach,
DelphiListaOsobKarty,
DelphiListaProwadzacychKarty,
DelphiZestawienieZapisowListaStudenow,
DelphiDecyzje,
DelphiZasOdbyteStudiaObrona,
DelphiListaPraktyk,
DelphiZapisaniNaPraktyke,
DelphiListaOpiekunow,
DelphiListaOpiekunowZakladami,
DelphiListaPraktykZakladami,
DelphiSwiadectwoPodyp,
DelphiListaKandydatowInt,
DelphiNiezapisaniNaPrakt,
DelphiListaPracKatedrami,
DelphiGUSKsztalcenieOdlAbs,
DelphiKartaOcenRoczna,
DelphiStudNieZapisaniNaPrzedm,
DelphiStudTokuNieZapisaniNaPrzedm,
DelphiDodatkowePolaStud,
DelphiStudDodatkowePola,
DelphiListaKart,
DelphiListaProt,
DelphiDokumentyTypamiZb,
DelphiKartaPion,
DelphiKartaPoz,
DelphiPotwierdzenieOdbioru,
DelphiKontrolaUruchomien,
DelphiKontrolaPrzedmWKartotece,
DelphiKontrolazapisow,
DelphiOsobyKtorePrzeczOgl,
DelphiListaStudentowWD,
DelphiDrukWplatWD,
DelphiPlanyDlaToku,
DelphiListaStudentowSemestry,
DelphiZaswiadczeniePrzyznanoStypPPrawna,
DelphiListaStudNaEgz,
/// <summary>
/// Value 266. The letters "tr" follow the prefix here and in DelphitrDokumentyNierozpoznane (301),
/// and a check for the "Delphi" prefix still matches both.
/// </summary>
DelphitrWynikiZEgz,
DelphiProwLogin,
DelphiListaStudPrakt,
DelphiDyplomStudProwWspol,
DelphiDokumentyOczekujace,
DelphiListaStudKarty,
DelphiListaRankStud,
DelphiZaswPobieraneStyp,
DelphiZaswPrzyznanoStypZbiorcze,
DelphiMatEK,
DelphiTabPokEK,
DelphiKartaModulu,
DelphiDrukWplatDlaTokowWD,
DelphiOswiadczenieStud,
DelphiPodanieKandydataWD,
DelphiUmowaOStudiowaniuWWW,
DelphiRankingRekr,
DelphiBrakiRankingRekr,
DelphiRecenzjaWD,
DelphiPodsumowanieOcenNaProt,
DelphiStudZapisNaSpec,
DelphiDecyzjaPowtSem,
DelphiDecyzjaPrzyjety,
DelphiDecyzjaUrlopDziekanski,
DelphiDecyzjaSkreslony,
DelphiStanFaktNaDzien,
DelphiOcenyZaSemWD,
DelphiTeczkaHistoriaWD,
DelphiListaOsobKontaWTestach,
DelphiWykazOsobowyGrupPoTestach,
DelphiListaOsobBezTestu,
DelphiObiegowka,
DelphiListaStudBezOcenyWD,
/// <summary>
/// Value 299, one above DelphiListaStudBezOcenyWD at 298. The underscore is part of the member name
/// and must appear in any name lookup.
/// </summary>
DelphiListaStudBezOcenyWD_URUCH,
DelphiKartaPrzedmiotu,
DelphitrDokumentyNierozpoznane,
DelphiRealizacjaEfeKierDlaPrzedmiotu,
DelphiListaStudentowBezOplat,
DelphiListaAktywnychNieaktywnych,
DelphiDokumentyFkNumerSzcz,
DelphiKandydaciWynikiMatur,
DelphiZestawienieDanychZKREM,
/// <summary>
/// Value 308, the Delphi namesake of DotnetEwidencjaZakresuPracy at 1073.
/// </summary>
DelphiEwidencjaZakresuPracy,
DelphiSumaIlosciOcen,
DelphiZestawienieDotacjiStyp,
DelphiZestawienieECTS,
DelphiDaneUdostepnione,
DelphiHistZmianDanychOsobowych,
DelphiListaWyplatOgolna,
DelphiZarezerwowaneTerminy,
DelphiPlanPraktyki,
DelphiSkierowanieNaPraktyke,
DelphiListaZakladow,
DelphiKartaZaliczeniaPraktyki,
DelphiPraktykiWZakladzie,
DelphiWyplStypZbiorczoZRozbiciem,
DelphiListaUzytkRoleWSystemie,
DelphiListaProwRoleWSystemie,
/// <summary>
/// Value 324. See DelphiStanMagazynu at 203 for the near-identical name.
/// </summary>
DelphiStanMagazynow,
DelphiListaOsobZOgloszenia,
DelphiListaObecnosciWDonline,
DelphiWnioskiStypendialneWD,
DelphiCVstudentaWD,
DelphiListaWnioskowStudenckichObslugaDokumentow,
DelphiListaSylabusow,
DelphiUmowaPraktyki,
DelphiDzienniczekPraktyk,
DelphiRealizacjaEfeKierDlaPrzedmiotuWPlanie,
DelphiLiczbaStudentowNaDzien,
DelphiZgodaNaPublikacjePracy,
DelphiZestawienieObiegowek,
DelphiRecenzjaWdSlowniki,
DelphiListaProwKarty,
DelphiPlanStudiowSzczegolowy,
DelphiListaDecDoWnioskowStyp,
DelphiStatystykaOcenProtokolu,
DelphiListaPowiadomien,
DelphiUPO,
DelphiListaObecnosciWdRealizacjaGodzin,
/// <summary>
/// Value 345. A member added after DelphiRealizacjaPraktyk without an explicit value gets 347.
/// Values 347 through 1000 are currently undefined, so a number cast from that range fails
/// Enum.IsDefined until a member takes it.
/// </summary>
DelphiRolWSystemiePrzypisaniProwadzacy,
/// <summary>
/// This is the last member, with implicit value 346. Appending here is the only change that leaves
/// existing Delphi numbers intact.
/// </summary>
DelphiRealizacjaPraktyk
    }
}
