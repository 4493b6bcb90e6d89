/*
 * Combines a student's profile, groups and plans into one object.
 */
using CalvoTro.coreTest.Dto;

namespace CalvoTro.coreTest.MS.Profile.Dto
{
    public class MsStudentDataDto : TaldanoBaseDto
    {
        /// <summary>
        /// Plain backing fields for the properties below. No constructor sets them, so all three
        /// start null and callers must check before use.
        /// </summary>
        private MsProfileDataDto personalData;
        private MsGroupsDto groups;
        private MsStudentPlansDto studentPlans;

        public MsProfileDataDto PersonalData
        {
            get { return personalData; }
            set { personalData = value; }
        }

        public MsGroupsDto Groups
        {
            get { return groups; }
            set { groups = value; }
        }

        public MsStudentPlansDto StudentPlans
        {
            get { return studentPlans; }
            set { studentPlans = value; }
        }
    }
}
