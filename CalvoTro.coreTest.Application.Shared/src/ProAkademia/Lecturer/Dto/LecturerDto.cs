/*
 * Lecturer record that is filled from a database query and from the query's flat result.
 * LecturerDtoSQL builds the SELECT, whose column aliases match this class's property names. Its
 * last column packs the lecturer's organisational units into one string. Assigning that string to
 * OrganisationalUnitList parses it into OrganisationalUnits, so the list reflects only the last
 * value assigned. Validation attributes bound the ids and string lengths, and JsonIgnore keeps
 * Pesel, Password, ActiveS and the packed list out of JSON.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

using Newtonsoft.Json;

namespace CalvoTro.coreTest.ProAkademia.Lecturer.Dto
{
    public class LecturerDto
    {
        /// <summary>
        /// Backing store for OrganisationalUnitList; the getter returns the raw packed text exactly
        /// as it was last assigned.
        /// </summary>
        private string organisationalUnitList;

        /// <summary>
        /// OrganisationalUnits must exist before the OrganisationalUnitList setter runs, because
        /// that setter clears it first.
        /// </summary>
        public LecturerDto()
        {
            OrganisationalUnits = new List<LecturerOrganisationalUnitDto>();
        }

        /// <summary>
        /// The Range attributes allow only zero or positive ids.
        /// </summary>
        [Range(0, int.MaxValue)]
        public int Id { get; set; }

        [Range(0, int.MaxValue)]
        public int PersonId { get; set; }

        [StringLength(50)]
        public string ExternalId { get; set; }

        [StringLength(30)]
        public string FirstName { get; set; }

        [StringLength(50)]
        public string LastName { get; set; }

        [StringLength(11)]
        [JsonIgnore]
        public string Pesel { get; set; }

        [StringLength(50)]
        public string Login { get; set; }

        [StringLength(40)]
        [JsonIgnore]
        public string Password { get; set; }

        [EmailAddress]
        [StringLength(250)]
        public string EmailUcz { get; set; }

        [EmailAddress]
        [StringLength(50)]
        public string EmailPryw { get; set; }

        [StringLength(15)]
        public string Barcode { get; set; }

        public string AcademicTitle { get; set; }

        public string AcademicTitleShort { get; set; }

        /// <summary>
        /// True only for the exact, case-sensitive string "T"; null or any other text gives false.
        /// </summary>
        public bool Active => ActiveS == "T";

        [JsonIgnore]
        public string ActiveS { get; set; }

        [StringLength(250)]
        public string OidcId { get; set; }

        /// <summary>
        /// Filled by the OrganisationalUnitList setter. Units added here directly are lost the next
        /// time that setter runs.
        /// </summary>
        public List<LecturerOrganisationalUnitDto> OrganisationalUnits { get; set; }

        [JsonIgnore]
        public string OrganisationalUnitList
        {
            get => organisationalUnitList;
            // Example: "3#Math^7#Physics" yields unit 3 named Math and unit 7 named Physics. Null
            // or empty input leaves the list empty.
            set
            {
                organisationalUnitList = value;
                OrganisationalUnits.Clear();
                if (!string.IsNullOrEmpty(value))
                {
                    var unitList = value.Split('^');
                    if (unitList.Length != 0)
                    {
                        foreach (var unit in unitList)
                        {
                            // Blank entries, such as those left by a trailing '^', are skipped.
                            if(!string.IsNullOrEmpty(unit.Trim()))
                            {
                                var unitParts = unit.Split('#');
                                // Entries without exactly one '#' are dropped, so a unit whose
                                // name contains '#' is lost. An id part that is not numeric makes
                                // Convert.ToInt32 throw FormatException.
                                if (unitParts.Length == 2)
                                {
                                    OrganisationalUnits.Add(new LecturerOrganisationalUnitDto
                                    {
                                        Id = System.Convert.ToInt32(unitParts[0]),
                                        Name = unitParts[1]
                                    });
                                }
                            }                            
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the lecturer SELECT. GetSQL is the entry point and inserts the optional WHERE
        /// clause.
        /// </summary>
        public class LecturerDtoSQL
        {
            /// <summary>
            /// In this interpolated verbatim string, {{0}} becomes a literal {0}, the placeholder
            /// that GetSQL fills through string.Format. The subquery writes each unit as id#name
            /// and separates units with '^', which is the format the OrganisationalUnitList setter
            /// parses.
            /// </summary>
            public static readonly string SQL = $@"SELECT P.PROW_ID as ""Id"", o.OSOBA_ID as ""PersonId"", O.OSOBA_IMIE as ""FirstName"", O.OSOBA_NAZWISKO as ""LastName"", O.OSOBA_EMAILUCZ as ""EmailUcz"",
		                                            O.OSOBA_EMAILPRYW as ""EmailPryw"", O.OSOBA_LOGIN as ""Login"", O.OSOBA_HASLO as ""Password"", O.OSOBA_PESEL as ""Pesel"", o.OSOBA_OIDCID as ""OidcId"",
                                                    P.PROW_IDZEWNETRZNE as ""ExternalId"", s.SNAUK_NAZWA AS ""AcademicTitle"", s.SNAUK_SKROT AS ""AcademicTitleShort"", P.PROW_AKTYWNY AS ""ActiveS"", P.PROW_KODKRESKOWY AS ""Barcode"",
                                                    (SELECT list(ka.KATEDRA_ID||'#'||ka.KATEDRA_NAZWA, '^') FROM KATEDRA ka JOIN PROWKATEDRA pk ON (ka.KATEDRA_ID = pk.KATEDRA_ID) WHERE pk.PROW_ID = P.PROW_ID) AS ""OrganisationalUnitList""
                                                    FROM PROW P
                                                    JOIN OSOBA O ON O.OSOBA_ID = P.OSOBA_ID
                                                    JOIN SNAUK s ON P.SNAUK_ID = s.SNAUK_ID 
                                                    {{0}}";

            /// <summary>
            /// Adds one condition for each filter that is set, in this order: lecturer date, person
            /// date, active flag, active card. The conditions are joined with "and". Example:
            /// OnlyActive with Person_DMOD set gives " where O.DMOD &gt; &lt;formatted date&gt; and
            /// P.PROW_AKTYWNY = 'T'".
            /// </summary>
            public static string GetWhere(LecturerRequestDto param)
            {
                var list = new List<string>();
                if (param.Lecturer_DMOD != null)
                {
                    // Only rows modified strictly after the given time match; the date text comes
                    // from GetDateFormatForQuery.
                    list.Add("P.DMOD > " + coreTest.Const.ConstantFunc.GetDateFormatForQuery(param.Lecturer_DMOD.Value));
                }

                if (param.Person_DMOD != null)
                {
                    list.Add("O.DMOD > " + coreTest.Const.ConstantFunc.GetDateFormatForQuery(param.Person_DMOD.Value));
                }

                if (param.OnlyActive)
                {
                    list.Add($"P.PROW_AKTYWNY = 'T'");
                }

                if (param.OnlyWithActiveCard)
                {
                    // Keeps only lecturers with at least one DOKUCZ row where DOKUCZ_AKTUALNY is
                    // 'T' and TDOKUCZ_ID is 1.
                    list.Add($"EXISTS (SELECT DOKUCZ_ID FROM DOKUCZ d WHERE d.PROW_ID = P.PROW_ID AND d.DOKUCZ_AKTUALNY = 'T' AND TDOKUCZ_ID = 1)");
                }


                // With no filters this returns an empty string, so the query ends after the joins
                // and returns every joined row.
                if (list.Count == 0)
                {
                    return string.Empty;
                }
                return " where " + string.Join(" and ", list);
            }

            /// <summary>
            /// A null param makes GetWhere throw NullReferenceException at its first check.
            /// </summary>
            public static string GetSQL(LecturerRequestDto param)
            {
                return string.Format(SQL, GetWhere(param));
            }
        }
    }
}
