/*
 * A result with an error flag and message, plus a public list of MsUczelniaMS entries that starts
 * empty.
 */
using System.Collections.Generic;

namespace CalvoTro.coreTest.MS.Login.Dto
{
    public class MsUczelnieResult
    {
        public bool Error { get; set; }
        public string ErrorMessage { get; set; }

        public List<MsUczelniaMS> Uczelnie = new List<MsUczelniaMS>();
    }
}
