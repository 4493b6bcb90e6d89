/*
 * Carries institution configuration: code, licence flag, a keyed settings map, help content and
 * optional OIDC settings.
 */
using CalvoTro.coreTest.Dto;
using System;
using System.Collections.Generic;

namespace CalvoTro.coreTest.MS.Login.Dto
{
    public class MsConfigurationDto : TaldanoBaseDto
    {
        public string InstitutionCode { get; set; }

        public bool HasLicense { get; set; }

        public Dictionary<int, object> Conf { get; set; }

        public MsHelpDto Help { get; set; }

        public OidcConfDto OidcConfiguration { get; set; }

        /// <summary>
        /// Excluded from JSON. It is true exactly when OidcConfiguration is non-null, so each side
        /// recomputes it.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool IsOidc => OidcConfiguration != null;

        #region Obsolete

        /// <summary>
        /// The obsolete color properties still default to fixed color strings when not set.
        /// </summary>
        [Obsolete]
        public string MainColor { get; set; } = "#00CED1";

        [Obsolete]
        public string ButtonsColor { get; set; } = "#FF8000";

        [Obsolete]
        public bool AllowPasswordChanges { get; set; }

        #endregion Obsolete
    }
}
