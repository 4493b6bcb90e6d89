/*
 * Builds the SQL text that lists students with their person, study, status, organisational-unit
 * and address data, from a request of optional filters. StudentRequestDto carries nullable filter
 * values, two flags and a language id. GetSQL uses LanguageId and ProtocolId to pick one of four
 * static templates. It fills placeholder {0} with the clause from GetWhere and, in the translated
 * templates, {1} with the language id. Filter values are written into the text as literals, not
 * bound as parameters. SqlJezyk is a separate parameterised query that finds a language id by
 * code.
 */
using System.Runtime.Serialization;
using System;
using Newtonsoft.Json;
using CalvoTro.coreTest.Const;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace CalvoTro.coreTest.ProAkademia.Student.Dto
{

    #region Class StudentDtoSQL 

    /// <summary>
    /// Static helper that holds the query templates and composes them with the filters from a
    /// StudentRequestDto.
    /// </summary>
    public class StudentDtoSQL
    {
        /// <summary>
        /// Turns every set filter into one predicate and joins them with " and " behind a single
        /// "where". Several predicates use the table aliases s, o, st, sn and kpo, so they only
        /// work inside the templates below that declare those aliases. For example, StudentId = 5
        /// and Year = 2 give "where s.STUD_ID = 5 and s.STUD_ROKST = 2".
        /// </summary>
        public static string GetWhere(StudentRequestDto param)
        {
            // Predicates are collected first so the "where" keyword and the " and " separators can
            // be added once at the end, whatever subset of filters is set.
            List<string> parts = new List<string>();
            if(param.StudentId != null)
            {
                parts.Add($"s.STUD_ID = {param.StudentId.Value}");
            }
            if(param.PersonId != null)
            {
                parts.Add($"s.OSOBA_ID = {param.PersonId.Value}");
            }
            if(param.CourseOfStudyId != null)
            {
                parts.Add($"s.TOKNAUKI_ID = {param.CourseOfStudyId.Value}");
            }
            if(param.GroupId != null)
            {
                // Group membership is a correlated EXISTS rather than a join, so a student in
                // several matching GRSTPOM rows still yields one row.
                parts.Add($"exists (select gr.STUD_ID from GRSTPOM gr where gr.STUD_ID = s.STUD_ID and gr.SPEC_ID = {param.GroupId.Value})");
            }
            if(param.ProtocolId != null)
            {
                // The kpo alias exists only in SQLProtocol and SQLProtocolTl. GetSQL picks one of
                // those whenever ProtocolId is set, which keeps this predicate valid.
                parts.Add($"kpo.KARTAPROT_ID = {param.ProtocolId.Value}");
            }
            if(param.ScientificTitleId != null)
            {
                parts.Add($"sn.SNAUK_ID = {param.ScientificTitleId.Value}");
            }
            if(param.Semester != null)
            {
                parts.Add($"s.STUD_SEMESTR = {param.Semester.Value}");
            }
            if(param.SemesterId != null)
            {
                parts.Add($"s.SEMUCZ_ID = {param.SemesterId.Value}");
            }
            if(param.StatusId != null)
            {
                parts.Add($"s.STAT_ID = {param.StatusId.Value}");
            }
            if(param.StudyId != null)
            {
                parts.Add($"s.STUDIA_ID = {param.StudyId.Value}");
            }
            if(param.SubjectInGroupId != null)
            {
                // Correlated EXISTS that walks TOKSPEC to PPLS to PRZST back to the current
                // student. It matches students with at least one PRZST row whose chain reaches the
                // given PROWGR_ID, and it adds no duplicate rows.
                parts.Add(
                    $@"exists (select ts.TOKSPEC_ID from TOKSPEC ts join PPLS ps on (ts.TOKSPEC_ID = ps.TOKSPEC_ID) join PRZST pr on (ps.PRZST_ID = pr.PRZST_ID) 
	                where pr.STUD_ID = s.STUD_ID and ts.PROWGR_ID = {param.SubjectInGroupId.Value})"
                );
            }
            if(param.Year != null)
            {
                parts.Add($"s.STUD_ROKST = {param.Year.Value}");
            }
            if(param.Student_DMOD != null)
            {
                // Strictly later than the given instant.
                // ConstantFunc.GetDateWithTimeFormatForQuery supplies the literal's text, so the
                // comparison's precision and format depend on that helper.
                parts.Add($"s.DMOD > { ConstantFunc.GetDateWithTimeFormatForQuery(param.Student_DMOD.Value) }");
            }
            if(param.Person_DMOD != null)
            {
                // Same rule as Student_DMOD, but tested against the person row joined as o.
                parts.Add($"o.DMOD > { ConstantFunc.GetDateWithTimeFormatForQuery(param.Person_DMOD.Value) }");
            }
            if(param.OnlyActive == true)
            {
                // OnlyActive is a plain bool, so false and an unset value both leave this filter
                // off.
                parts.Add("st.STAT_TYP = 'T'");
            }
            if(param.OnlyWithActiveCard == true)
            {
                // Keeps only students with at least one DOKUCZ row flagged current ('T') whose
                // TDOKUCZ_ID is 1.
                parts.Add("EXISTS (SELECT DOKUCZ_ID FROM DOKUCZ d WHERE d.STUD_ID = s.STUD_ID AND d.DOKUCZ_AKTUALNY = 'T' AND TDOKUCZ_ID = 1)");
            }
            if(parts.Count == 0)
            {
                // With no filters, the template's {0} becomes empty and the query returns every
                // row of its joins.
                return string.Empty;
            }
            return $"where { String.Join(" and ", parts) }";
        }
        /// <summary>
        /// Picks a template on two tests. LanguageId decides translated or not, and ProtocolId
        /// decides whether the protocol joins are present. For example, LanguageId = 2 and
        /// ProtocolId = 7 select SQLProtocolTl, put "where kpo.KARTAPROT_ID = 7" into {0} and
        /// replace every {1} with 2.
        /// </summary>
        public static string GetSQL(StudentRequestDto param)
        {
            if(param.LanguageId == null)
            {
                if (param.ProtocolId != null)
                {
                    // The untranslated templates have only {0}, so passing just the where clause
                    // covers every placeholder.
                    return string.Format(SQLProtocol, GetWhere(param));
                }
                else 
                {
                    return string.Format(SQL, GetWhere(param));
                }
            }
            else
            {
                if (param.ProtocolId != null)
                {
                    // Any set ProtocolId must reach a protocol template, because GetWhere then
                    // emits a predicate on the kpo alias.
                    return string.Format(SQLProtocolTl, GetWhere(param), param.LanguageId.Value);
                }
                else 
                {
                    return string.Format(SQLTl, GetWhere(param), param.LanguageId.Value);
                }
            }
        }

        /// <summary>
        /// Translated version of SQL. Each translatable name is a coalesce of the first TLUMACZENIE
        /// row matching language {1}, the listed table/field code pair and the record id, falling
        /// back to the stored name when no translation exists. The string is $@ interpolated with
        /// no holes, so {{0}} and {{1}} become the single-brace placeholders that string.Format
        /// later fills. Any literal brace added to the SQL must therefore be doubled twice.
        /// AlbumNumber joins an optional prefix pair, the base number and an optional suffix pair.
        /// Because || yields null when either side is null, a prefix or suffix whose parts are not
        /// all present becomes ''. For example, 'A', '-', '123' and a null suffix give 'A-123'.
        /// </summary>
        public static readonly string SQLTl = $@"select s.STUD_ID as ""Id"", o.OSOBA_ID as ""PersonId"", o.OSOBA_IMIE as ""FirstName"", o.OSOBA_NAZWISKO as ""LastName"", o.OSOBA_PESEL as ""Pesel"", O.OSOBA_EMAILPRYW as ""EmailPryw"",
            O.OSOBA_EMAILUCZ as ""EmailUcz"", coalesce(s.STUD_NRALBUMUP||p.PAKONF_DZIEKZNAKODDZALBUM1, '')||s.STUD_NRALBUMU||coalesce(s.STUD_NRALBUMUS||p.PAKONF_DZIEKZNAKODDZALBUM2, '') as ""AlbumNumber"",
            s.STUD_ROKST as ""Year"", s.STUD_SEMESTR as ""Semester"", std.STUDIA_KOD as ""StudyCode"", 
            coalesce((SELECT first(1) t.TLUMACZENIE_NAZWATLVC FROM TLUMACZENIE t WHERE t.JEZYK_ID = {{1}} AND t.TLUMACZENIE_TABELA = 3 AND t.TLUMACZENIE_POLE = 3 AND t.TLUMACZENIE_REKORDID = std.STUDIA_ID), std.STUDIA_NAZWA) as ""StudyName"", 
            tn.TOKNAUKI_KODTOKU as ""CourseOfStudyCode"", tn.TOKNAUKI_NAZWATOKU as ""CourseOfStudyName"", 
            st.STAT_KOD as ""StatusCode"", st.STAT_NAZWA as ""StatusName"",
            (select SPEC_NRGRUPY from DZ_DAJOPISSPECJALNOSCIZESPEC(s.SPEC_ID, 2)) as ""DepartmentCode"", 
            coalesce((SELECT first(1) t.TLUMACZENIE_NAZWATLVC FROM TLUMACZENIE t WHERE t.JEZYK_ID = {{1}} AND t.TLUMACZENIE_TABELA = 1 AND t.TLUMACZENIE_POLE = 1 AND t.TLUMACZENIE_REKORDID = (select SPEC_ID from DZ_DAJOPISSPECJALNOSCIZESPEC(s.SPEC_ID, 2))), (select SPEC_NAZWASP from DZ_DAJOPISSPECJALNOSCIZESPEC(s.SPEC_ID, 2))) as ""DepartmentName"",
            (select SPEC_NRGRUPY from DZ_DAJOPISSPECJALNOSCIZESPEC(s.SPEC_ID, 4)) as ""FieldOfStudyCode"", 
            coalesce((SELECT first(1) t.TLUMACZENIE_NAZWATLVC FROM TLUMACZENIE t WHERE t.JEZYK_ID = {{1}} AND t.TLUMACZENIE_TABELA = 1 AND t.TLUMACZENIE_POLE = 1 AND t.TLUMACZENIE_REKORDID = (select SPEC_ID from DZ_DAJOPISSPECJALNOSCIZESPEC(s.SPEC_ID, 4))), (select SPEC_NAZWASP from DZ_DAJOPISSPECJALNOSCIZESPEC(s.SPEC_ID, 4))) as ""FieldOfStudyName"",
            (select SPEC_NRGRUPY from DZ_DAJOPISSPECJALNOSCIZESPEC(s.SPEC_ID, 5)) as ""SpecialtyCode"", 
            coalesce((SELECT first(1) t.TLUMACZENIE_NAZWATLVC FROM TLUMACZENIE t WHERE t.JEZYK_ID = {{1}} AND t.TLUMACZENIE_TABELA = 1 AND t.TLUMACZENIE_POLE = 1 AND t.TLUMACZENIE_REKORDID = (select SPEC_ID from DZ_DAJOPISSPECJALNOSCIZESPEC(s.SPEC_ID, 5))), (select SPEC_NAZWASP from DZ_DAJOPISSPECJALNOSCIZESPEC(s.SPEC_ID, 5))) as ""SpecialtyName"",
            (select SPEC_NRGRUPY from DZ_DAJOPISSPECJALNOSCIZESPEC(s.SPEC_ID, 6)) as ""SpecializationCode"", 
            coalesce((SELECT first(1) t.TLUMACZENIE_NAZWATLVC FROM TLUMACZENIE t WHERE t.JEZYK_ID = {{1}} AND t.TLUMACZENIE_TABELA = 1 AND t.TLUMACZENIE_POLE = 1 AND t.TLUMACZENIE_REKORDID = (select SPEC_ID from DZ_DAJOPISSPECJALNOSCIZESPEC(s.SPEC_ID, 6))), (select SPEC_NAZWASP from DZ_DAJOPISSPECJALNOSCIZESPEC(s.SPEC_ID, 6))) as ""SpecializationName"",
            sn.SNAUK_SKROT as ""Degree"", s.DMOD as ""StudModificationDate"", o.DMOD as ""PersonModificationDate"", o.OSOBA_LOGIN as ""Login"", o.OSOBA_HASLO as ""Password"", s.SEMUCZ_ID as ""RecruitmentId"", ru.ROKUCZ_NAZWA||' '||su.SEMUCZ_KOD as ""RecruitmentName"",
            s.STUD_KODKRESKOWY as ""Barcode"", s.STUD_SREDNIA as ""AverageGrade"", o.OSOBA_MIEJSCEUR as ""Birthplace"", o.OSOBA_TELKOM as ""Phone"",
            a.ADRES_ID AS ""RegisteredAddress_Id"", m.MIASTO_NAZWA AS ""RegisteredAddress_City"", a.ADRES_ULICA AS ""RegisteredAddress_Street"", a.ADRES_NRDOMU||coalesce('/'||a.ADRES_NRLOKALU, '') AS ""RegisteredAddress_HouseNumber"",
            a.ADRES_KODPOCZT AS ""RegisteredAddress_ZipCode"", a.ADRES_POCZTA AS ""RegisteredAddress_Post"", 
            coalesce((SELECT first(1) t.TLUMACZENIE_NAZWATLVC FROM TLUMACZENIE t WHERE t.JEZYK_ID = {{1}} AND t.TLUMACZENIE_TABELA = 2 AND t.TLUMACZENIE_POLE = 2 AND t.TLUMACZENIE_REKORDID = td.TYTULDLUG_ID), td.TYTULDLUG_POZIOMWYK) AS ""EducationLevel"", 
            o.OSOBA_OIDCID as ""OidcId"", o.OSOBA_PLEC as ""Sex""
            from STUD s
            join OSOBA o on(s.OSOBA_ID = o.OSOBA_ID)
            join STUDIA std on(s.STUDIA_ID = std.STUDIA_ID)
            join TOKNAUKI tn on(s.TOKNAUKI_ID = tn.TOKNAUKI_ID)
            join STAT st on(s.STAT_ID = st.STAT_ID)
            join TYTULDLUG td on(s.TYTULDLUG_ID = td.TYTULDLUG_ID)
            join SNAUK sn on(td.SNAUK_ID = sn.SNAUK_ID)
            join SEMUCZ su on (s.SEMUCZ_ID = su.SEMUCZ_ID)
            join ROKUCZ ru on (su.ROKUCZ_ID = ru.ROKUCZ_ID)
            LEFT OUTER JOIN ADRES a ON (o.OSOBA_ID = a.OSOBA_ID AND a.ADRES_RODZAJ = 0)
            LEFT OUTER JOIN MIASTO m ON (a.MIASTO_ID = m.MIASTO_ID)
            ,PAKONF p
            {{0}}";


        /// <summary>
        /// Translated protocol template. It adds joins through PRZST, PPLS and KPOCENASTUD so that
        /// GetWhere's kpo predicate has a table. Those joins can produce one row per matching
        /// KPOCENASTUD row for the same student, and distinct collapses the identical rows. Unlike
        /// SQLTl, it selects no EmailUcz column. The ADRES left join keeps students without an
        /// ADRES_RODZAJ = 0 address, with null address columns. The house number gets "/" plus the
        /// flat number only when that number is non-null, for example "12/4" or "12".
        /// </summary>
        public static readonly string SQLProtocolTl = $@"select distinct s.STUD_ID as ""Id"", o.OSOBA_ID as ""PersonId"", o.OSOBA_IMIE as ""FirstName"", o.OSOBA_NAZWISKO as ""LastName"", o.OSOBA_PESEL as ""Pesel"", o.OSOBA_EMAILPRYW as ""EmailPryw"",
            coalesce(s.STUD_NRALBUMUP||p.PAKONF_DZIEKZNAKODDZALBUM1, '')||s.STUD_NRALBUMU||coalesce(s.STUD_NRALBUMUS||p.PAKONF_DZIEKZNAKODDZALBUM2, '') as ""AlbumNumber"",
            s.STUD_ROKST as ""Year"", s.STUD_SEMESTR as ""Semester"", std.STUDIA_KOD as ""StudyCode"", 
            coalesce((SELECT first(1) t.TLUMACZENIE_NAZWATLVC FROM TLUMACZENIE t WHERE t.JEZYK_ID = {{1}} AND t.TLUMACZENIE_TABELA = 3 AND t.TLUMACZENIE_POLE = 3 AND t.TLUMACZENIE_REKORDID = std.STUDIA_ID), std.STUDIA_NAZWA) as ""StudyName"", 
            tn.TOKNAUKI_KODTOKU as ""CourseOfStudyCode"", tn.TOKNAUKI_NAZWATOKU as ""CourseOfStudyName"",
            st.STAT_KOD as ""StatusCode"", st.STAT_NAZWA as ""StatusName"",
            (select SPEC_NRGRUPY from DZ_DAJOPISSPECJALNOSCIZESPEC(s.SPEC_ID, 2)) as ""DepartmentCode"", 
            coalesce((SELECT first(1) t.TLUMACZENIE_NAZWATLVC FROM TLUMACZENIE t WHERE t.JEZYK_ID = {{1}} AND t.TLUMACZENIE_TABELA = 1 AND t.TLUMACZENIE_POLE = 1 AND t.TLUMACZENIE_REKORDID = (select SPEC_ID from DZ_DAJOPISSPECJALNOSCIZESPEC(s.SPEC_ID, 2))), (select SPEC_NAZWASP from DZ_DAJOPISSPECJALNOSCIZESPEC(s.SPEC_ID, 2))) as ""DepartmentName"",
            (select SPEC_NRGRUPY from DZ_DAJOPISSPECJALNOSCIZESPEC(s.SPEC_ID, 4)) as ""FieldOfStudyCode"", 
            coalesce((SELECT first(1) t.TLUMACZENIE_NAZWATLVC FROM TLUMACZENIE t WHERE t.JEZYK_ID = {{1}} AND t.TLUMACZENIE_TABELA = 1 AND t.TLUMACZENIE_POLE = 1 AND t.TLUMACZENIE_REKORDID = (select SPEC_ID from DZ_DAJOPISSPECJALNOSCIZESPEC(s.SPEC_ID, 4))), (select SPEC_NAZWASP from DZ_DAJOPISSPECJALNOSCIZESPEC(s.SPEC_ID, 4))) as ""FieldOfStudyName"",
            (select SPEC_NRGRUPY from DZ_DAJOPISSPECJALNOSCIZESPEC(s.SPEC_ID, 5)) as ""SpecialtyCode"", 
            coalesce((SELECT first(1) t.TLUMACZENIE_NAZWATLVC FROM TLUMACZENIE t WHERE t.JEZYK_ID = {{1}} AND t.TLUMACZENIE_TABELA = 1 AND t.TLUMACZENIE_POLE = 1 AND t.TLUMACZENIE_REKORDID = (select SPEC_ID from DZ_DAJOPISSPECJALNOSCIZESPEC(s.SPEC_ID, 5))), (select SPEC_NAZWASP from DZ_DAJOPISSPECJALNOSCIZESPEC(s.SPEC_ID, 5))) as ""SpecialtyName"",
            (select SPEC_NRGRUPY from DZ_DAJOPISSPECJALNOSCIZESPEC(s.SPEC_ID, 6)) as ""SpecializationCode"", 
            coalesce((SELECT first(1) t.TLUMACZENIE_NAZWATLVC FROM TLUMACZENIE t WHERE t.JEZYK_ID = {{1}} AND t.TLUMACZENIE_TABELA = 1 AND t.TLUMACZENIE_POLE = 1 AND t.TLUMACZENIE_REKORDID = (select SPEC_ID from DZ_DAJOPISSPECJALNOSCIZESPEC(s.SPEC_ID, 6))), (select SPEC_NAZWASP from DZ_DAJOPISSPECJALNOSCIZESPEC(s.SPEC_ID, 6))) as ""SpecializationName"",
            sn.SNAUK_SKROT as ""Degree"", s.DMOD as ""StudModificationDate"", o.DMOD as ""PersonModificationDate"", o.OSOBA_LOGIN as ""Login"", o.OSOBA_HASLO as ""Password"", s.SEMUCZ_ID as ""RecruitmentId"", ru.ROKUCZ_NAZWA||' '||su.SEMUCZ_KOD as ""RecruitmentName"",
            s.STUD_KODKRESKOWY as ""Barcode"", s.STUD_SREDNIA as ""AverageGrade"", o.OSOBA_MIEJSCEUR as ""Birthplace"", o.OSOBA_TELKOM as ""Phone"",
            a.ADRES_ID AS ""RegisteredAddress_Id"", m.MIASTO_NAZWA AS ""RegisteredAddress_City"", a.ADRES_ULICA AS ""RegisteredAddress_Street"", a.ADRES_NRDOMU||coalesce('/'||a.ADRES_NRLOKALU, '') AS ""RegisteredAddress_HouseNumber"",
            a.ADRES_KODPOCZT AS ""RegisteredAddress_ZipCode"", a.ADRES_POCZTA AS ""RegisteredAddress_Post"", 
            coalesce((SELECT first(1) t.TLUMACZENIE_NAZWATLVC FROM TLUMACZENIE t WHERE t.JEZYK_ID = {{1}} AND t.TLUMACZENIE_TABELA = 2 AND t.TLUMACZENIE_POLE = 2 AND t.TLUMACZENIE_REKORDID = td.TYTULDLUG_ID), td.TYTULDLUG_POZIOMWYK) AS ""EducationLevel"", 
            o.OSOBA_OIDCID as ""OidcId"", o.OSOBA_PLEC as ""Sex""
            from STUD s
            join OSOBA o on(s.OSOBA_ID = o.OSOBA_ID)
            join STUDIA std on(s.STUDIA_ID = std.STUDIA_ID)
            join TOKNAUKI tn on(s.TOKNAUKI_ID = tn.TOKNAUKI_ID)
            join STAT st on(s.STAT_ID = st.STAT_ID)
            join TYTULDLUG td on(s.TYTULDLUG_ID = td.TYTULDLUG_ID)
            join SNAUK sn on(td.SNAUK_ID = sn.SNAUK_ID)
            join PRZST prz on (prz.STUD_ID = s.STUD_ID)
            join PPLS ps on (ps.PRZST_ID = prz.PRZST_ID)
            join KPOCENASTUD kpo on (kpo.PPLS_ID = ps.PPLS_ID)
            join SEMUCZ su on (s.SEMUCZ_ID = su.SEMUCZ_ID)
            join ROKUCZ ru on (su.ROKUCZ_ID = ru.ROKUCZ_ID)
            LEFT OUTER JOIN ADRES a ON (o.OSOBA_ID = a.OSOBA_ID AND a.ADRES_RODZAJ = 0)
            LEFT OUTER JOIN MIASTO m ON (a.MIASTO_ID = m.MIASTO_ID)
            ,PAKONF p
            {{0}}";

        /// <summary>
        /// Default template, used when neither LanguageId nor ProtocolId is set. Names come
        /// straight from their tables with no TLUMACZENIE lookup, so there is no {1}. The function
        /// DZ_DAJOPISSPECJALNOSCIZESPEC is called with levels 2, 4, 5 and 6 to fill the Department,
        /// FieldOfStudy, Specialty and Specialization code and name columns. PAKONF p is joined by
        /// comma with no condition, so each student row is paired with every PAKONF row.
        /// </summary>
        public static readonly string SQL = $@"select s.STUD_ID as ""Id"", o.OSOBA_ID as ""PersonId"", o.OSOBA_IMIE as ""FirstName"", o.OSOBA_NAZWISKO as ""LastName"", o.OSOBA_PESEL as ""Pesel"", O.OSOBA_EMAILPRYW as ""EmailPryw"",
            O.OSOBA_EMAILUCZ as ""EmailUcz"", coalesce(s.STUD_NRALBUMUP||p.PAKONF_DZIEKZNAKODDZALBUM1, '')||s.STUD_NRALBUMU||coalesce(s.STUD_NRALBUMUS||p.PAKONF_DZIEKZNAKODDZALBUM2, '') as ""AlbumNumber"",
            s.STUD_ROKST as ""Year"", s.STUD_SEMESTR as ""Semester"", std.STUDIA_KOD as ""StudyCode"", std.STUDIA_NAZWA as ""StudyName"", tn.TOKNAUKI_KODTOKU as ""CourseOfStudyCode"", tn.TOKNAUKI_NAZWATOKU as ""CourseOfStudyName"", 
            st.STAT_KOD as ""StatusCode"", st.STAT_NAZWA as ""StatusName"",
            (select SPEC_NRGRUPY from DZ_DAJOPISSPECJALNOSCIZESPEC(s.SPEC_ID, 2)) as ""DepartmentCode"", (select SPEC_NAZWASP from DZ_DAJOPISSPECJALNOSCIZESPEC(s.SPEC_ID, 2)) as ""DepartmentName"",
            (select SPEC_NRGRUPY from DZ_DAJOPISSPECJALNOSCIZESPEC(s.SPEC_ID, 4)) as ""FieldOfStudyCode"", (select SPEC_NAZWASP from DZ_DAJOPISSPECJALNOSCIZESPEC(s.SPEC_ID, 4)) as ""FieldOfStudyName"",
            (select SPEC_NRGRUPY from DZ_DAJOPISSPECJALNOSCIZESPEC(s.SPEC_ID, 5)) as ""SpecialtyCode"", (select SPEC_NAZWASP from DZ_DAJOPISSPECJALNOSCIZESPEC(s.SPEC_ID, 5)) as ""SpecialtyName"",
            (select SPEC_NRGRUPY from DZ_DAJOPISSPECJALNOSCIZESPEC(s.SPEC_ID, 6)) as ""SpecializationCode"", (select SPEC_NAZWASP from DZ_DAJOPISSPECJALNOSCIZESPEC(s.SPEC_ID, 6)) as ""SpecializationName"",
            sn.SNAUK_SKROT as ""Degree"", s.DMOD as ""StudModificationDate"", o.DMOD as ""PersonModificationDate"", o.OSOBA_LOGIN as ""Login"", o.OSOBA_HASLO as ""Password"", s.SEMUCZ_ID as ""RecruitmentId"", ru.ROKUCZ_NAZWA||' '||su.SEMUCZ_KOD as ""RecruitmentName"",
            s.STUD_KODKRESKOWY as ""Barcode"", s.STUD_SREDNIA as ""AverageGrade"", o.OSOBA_MIEJSCEUR as ""Birthplace"", o.OSOBA_TELKOM as ""Phone"",
            a.ADRES_ID AS ""RegisteredAddress_Id"", m.MIASTO_NAZWA AS ""RegisteredAddress_City"", a.ADRES_ULICA AS ""RegisteredAddress_Street"", a.ADRES_NRDOMU||coalesce('/'||a.ADRES_NRLOKALU, '') AS ""RegisteredAddress_HouseNumber"",
            a.ADRES_KODPOCZT AS ""RegisteredAddress_ZipCode"", a.ADRES_POCZTA AS ""RegisteredAddress_Post"", td.TYTULDLUG_POZIOMWYK AS ""EducationLevel"", o.OSOBA_OIDCID as ""OidcId"", o.OSOBA_PLEC as ""Sex""
            from STUD s
            join OSOBA o on(s.OSOBA_ID = o.OSOBA_ID)
            join STUDIA std on(s.STUDIA_ID = std.STUDIA_ID)
            join TOKNAUKI tn on(s.TOKNAUKI_ID = tn.TOKNAUKI_ID)
            join STAT st on(s.STAT_ID = st.STAT_ID)
            join TYTULDLUG td on(s.TYTULDLUG_ID = td.TYTULDLUG_ID)
            join SNAUK sn on(td.SNAUK_ID = sn.SNAUK_ID)
            join SEMUCZ su on (s.SEMUCZ_ID = su.SEMUCZ_ID)
            join ROKUCZ ru on (su.ROKUCZ_ID = ru.ROKUCZ_ID)
            LEFT OUTER JOIN ADRES a ON (o.OSOBA_ID = a.OSOBA_ID AND a.ADRES_RODZAJ = 0)
            LEFT OUTER JOIN MIASTO m ON (a.MIASTO_ID = m.MIASTO_ID)
            ,PAKONF p
            {{0}}";

        /// <summary>
        /// This is the untranslated twin of SQLProtocolTl: distinct for the same reason. Unlike
        /// SQL, it has no EmailUcz column.
        /// </summary>
        public static readonly string SQLProtocol = $@"select distinct s.STUD_ID as ""Id"", o.OSOBA_ID as ""PersonId"", o.OSOBA_IMIE as ""FirstName"", o.OSOBA_NAZWISKO as ""LastName"", o.OSOBA_PESEL as ""Pesel"", o.OSOBA_EMAILPRYW as ""EmailPryw"",
            coalesce(s.STUD_NRALBUMUP||p.PAKONF_DZIEKZNAKODDZALBUM1, '')||s.STUD_NRALBUMU||coalesce(s.STUD_NRALBUMUS||p.PAKONF_DZIEKZNAKODDZALBUM2, '') as ""AlbumNumber"",
            s.STUD_ROKST as ""Year"", s.STUD_SEMESTR as ""Semester"", std.STUDIA_KOD as ""StudyCode"", std.STUDIA_NAZWA as ""StudyName"", tn.TOKNAUKI_KODTOKU as ""CourseOfStudyCode"", tn.TOKNAUKI_NAZWATOKU as ""CourseOfStudyName"",
            st.STAT_KOD as ""StatusCode"", st.STAT_NAZWA as ""StatusName"",
            (select SPEC_NRGRUPY from DZ_DAJOPISSPECJALNOSCIZESPEC(s.SPEC_ID, 2)) as ""DepartmentCode"", (select SPEC_NAZWASP from DZ_DAJOPISSPECJALNOSCIZESPEC(s.SPEC_ID, 2)) as ""DepartmentName"",
            (select SPEC_NRGRUPY from DZ_DAJOPISSPECJALNOSCIZESPEC(s.SPEC_ID, 4)) as ""FieldOfStudyCode"", (select SPEC_NAZWASP from DZ_DAJOPISSPECJALNOSCIZESPEC(s.SPEC_ID, 4)) as ""FieldOfStudyName"",
            (select SPEC_NRGRUPY from DZ_DAJOPISSPECJALNOSCIZESPEC(s.SPEC_ID, 5)) as ""SpecialtyCode"", (select SPEC_NAZWASP from DZ_DAJOPISSPECJALNOSCIZESPEC(s.SPEC_ID, 5)) as ""SpecialtyName"",
            (select SPEC_NRGRUPY from DZ_DAJOPISSPECJALNOSCIZESPEC(s.SPEC_ID, 6)) as ""SpecializationCode"", (select SPEC_NAZWASP from DZ_DAJOPISSPECJALNOSCIZESPEC(s.SPEC_ID, 6)) as ""SpecializationName"",
            sn.SNAUK_SKROT as ""Degree"", s.DMOD as ""StudModificationDate"", o.DMOD as ""PersonModificationDate"", o.OSOBA_LOGIN as ""Login"", o.OSOBA_HASLO as ""Password"", s.SEMUCZ_ID as ""RecruitmentId"", ru.ROKUCZ_NAZWA||' '||su.SEMUCZ_KOD as ""RecruitmentName"",
            s.STUD_KODKRESKOWY as ""Barcode"", s.STUD_SREDNIA as ""AverageGrade"", o.OSOBA_MIEJSCEUR as ""Birthplace"", o.OSOBA_TELKOM as ""Phone"",
            a.ADRES_ID AS ""RegisteredAddress_Id"", m.MIASTO_NAZWA AS ""RegisteredAddress_City"", a.ADRES_ULICA AS ""RegisteredAddress_Street"", a.ADRES_NRDOMU||coalesce('/'||a.ADRES_NRLOKALU, '') AS ""RegisteredAddress_HouseNumber"",
            a.ADRES_KODPOCZT AS ""RegisteredAddress_ZipCode"", a.ADRES_POCZTA AS ""RegisteredAddress_Post"", td.TYTULDLUG_POZIOMWYK AS ""EducationLevel"", o.OSOBA_OIDCID as ""OidcId"", o.OSOBA_PLEC as ""Sex""
            from STUD s
            join OSOBA o on(s.OSOBA_ID = o.OSOBA_ID)
            join STUDIA std on(s.STUDIA_ID = std.STUDIA_ID)
            join TOKNAUKI tn on(s.TOKNAUKI_ID = tn.TOKNAUKI_ID)
            join STAT st on(s.STAT_ID = st.STAT_ID)
            join TYTULDLUG td on(s.TYTULDLUG_ID = td.TYTULDLUG_ID)
            join SNAUK sn on(td.SNAUK_ID = sn.SNAUK_ID)
            join PRZST prz on (prz.STUD_ID = s.STUD_ID)
            join PPLS ps on (ps.PRZST_ID = prz.PRZST_ID)
            join KPOCENASTUD kpo on (kpo.PPLS_ID = ps.PPLS_ID)
            join SEMUCZ su on (s.SEMUCZ_ID = su.SEMUCZ_ID)
            join ROKUCZ ru on (su.ROKUCZ_ID = ru.ROKUCZ_ID)
            LEFT OUTER JOIN ADRES a ON (o.OSOBA_ID = a.OSOBA_ID AND a.ADRES_RODZAJ = 0)
            LEFT OUTER JOIN MIASTO m ON (a.MIASTO_ID = m.MIASTO_ID)
            ,PAKONF p
            {{0}}";

        public static readonly string SqlJezyk = @"SELECT JEZYK_ID as ""Id"" FROM JEZYK j WHERE upper(j.JEZYK_KOD) = @Kod OR UPPER(j.JEZYK_KOD3) = @Kod";
    }

    #endregion

    /// <summary>
    /// Filter request for the student queries. Each nullable property adds one predicate in
    /// GetWhere only when it has a value.
    /// </summary>
    [DataContract]
    public class StudentRequestDto
    {
        /// <summary>
        /// The Range limits on these properties are checked only where data-annotation validation
        /// runs. GetWhere writes whatever value it finds.
        /// </summary>
        [Range(0, int.MaxValue)]
        public int? PersonId { get; set; }
        [Range(0, int.MaxValue)]
        public int? StudentId { get; set; }
        [Range(0, int.MaxValue)]
        public int? CourseOfStudyId { get; set; }
        [Range(0, int.MaxValue)]
        public int? StudyId { get; set; }
        [Range(0, int.MaxValue)]
        public int? ScientificTitleId { get; set; }
        [Range(0, int.MaxValue)]
        public int? SemesterId { get; set; }
        [Range(0, int.MaxValue)]
        public int? StatusId { get; set; }
        [Range(0, int.MaxValue)]
        public int? GroupId { get; set; }
        /// <summary>
        /// Accepted range 0 to 5, compared with s.STUD_ROKST.
        /// </summary>
        [Range(0, 5)]
        public int? Year { get; set; }
        /// <summary>
        /// Accepted range 0 to 10, compared with s.STUD_SEMESTR. This is separate from SemesterId,
        /// which filters s.SEMUCZ_ID.
        /// </summary>
        [Range(0, 10)]
        public int? Semester { get; set; }
        [Range(0, int.MaxValue)]
        public int? SubjectInGroupId { get; set; }
        /// <summary>
        /// When set, this also switches GetSQL to a distinct protocol template in addition to
        /// adding the kpo filter.
        /// </summary>
        [Range(0, int.MaxValue)]
        public int? ProtocolId { get; set; }
        /// <summary>
        /// Returns only students whose s.DMOD is later than this value.
        /// </summary>
        public DateTime? Student_DMOD { get; set; }
        public DateTime? Person_DMOD { get; set; }
        public bool OnlyActive { get; set; }
        public bool OnlyWithActiveCard { get; set; }
        /// <summary>
        /// GetSQL never reads this property; only LanguageId changes the query.
        /// </summary>
        public string LanguageCode { get; set; }
        /// <summary>
        /// Both attributes keep LanguageId out of JSON and data-contract payloads, so it is only
        /// set in code. When set, GetSQL uses a translated template with this id in every {1}.
        /// </summary>
        [JsonIgnore, IgnoreDataMember]
        public int? LanguageId { get; set; }
    }
}
