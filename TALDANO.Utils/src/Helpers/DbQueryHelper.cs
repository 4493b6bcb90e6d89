using TALDANO.Utils.DatabaseValues;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TALDANO.Utils.Helpers
{
    /// <summary>
    /// Pomaga przy tworzeniu zapytań w bazie danych
    /// </summary>
    public static class DbQueryHelper
    {
        /// <summary>
        /// Zwraca wystandaryzowany Ociupinę zoptymalizowany zapis IN w powiązaniu z wieloma OR
        /// nie spowalniający pobierania danych.
        /// </summary>
        /// <param name="field">Pole z bazy do porównania</param>
        /// <param name="idIn">Lista do przeglądnięcia</param>
        /// <returns></returns>
        public static string GetInCondition(string field, List<int> idIn, int capacity = 1500)
        {
            // Works on a copy, so the caller's list is not emptied by RemoveRange.
            List<string> inUpdateList = new List<string>();
            List<int> tempList = new List<int>(idIn);
            // An empty list becomes "field in (-1)", which keeps the SQL valid and matches nothing
            // for positive ids.
            if (!tempList.Any())
                tempList.Add(-1);
            while (tempList.Any())
            {
                // Splits the ids into groups of at most capacity. Example: 3200 ids with 1500 give
                // groups of 1500, 1500 and 200, joined with OR.
                int shownRecords = (capacity < tempList.Count)
                    ? capacity
                    : tempList.Count;

                IEnumerable<int> t = tempList.Take(shownRecords);

                inUpdateList.Add(field + " in (" + string.Join(", ", t) + ")");
                tempList.RemoveRange(0, shownRecords);
            }
            return "(" + string.Join(" or ", inUpdateList) + ")";
        }

        public static string BooleanStringToInt(string field, string alias)
        {
            // IS NOT DISTINCT FROM treats NULL as not equal to 'T', so NULL maps to FalseInt.
            // field and alias are inserted as given.
            return String.Format("IIF({0} IS NOT DISTINCT FROM '{1}', {2}, {3}) \"{4}\"", field, "T", DbBooleanString.TrueInt, DbBooleanString.FalseInt, alias);
        }
    }
}
