/*
 * Holds a joint venture id, a role name and a nomenclature name as a mutable record, each behind a
 * get/set property with no validation.
 */
namespace WORM
{
    public class Nomenclature
    {
        /// <summary>
        /// Defaults to 0, and the two strings to null, until set.
        /// </summary>
        private int jointVentureId;
        public int JointVentureId
        {
            get { return jointVentureId; }
            set { jointVentureId = value; }
        }
        private string roleName;
        public string RoleName
        {
            get { return roleName; }
            set { roleName = value; }
        }       
        private string nomenclatureName;
        public string NomenclatureName
        {
            get { return nomenclatureName; }
            set { nomenclatureName = value; }
        }
    }
}
