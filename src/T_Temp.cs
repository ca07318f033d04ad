/*
 * Holds one person's record in settable properties: identifiers, names, contact details, picture
 * bytes and an optional integer reference.
 */
namespace GRIDTOEXCEL
{
    using System;
    
    public class T_Temp
    {
        public int P_Id { get; set; }
        public string P_IdentityNumber { get; set; }
        public string P_Name { get; set; }
        public string P_Family { get; set; }
        public string P_EmployeeId { get; set; }
        public string P_Mobile { get; set; }
        public string P_Email { get; set; }
        public byte[] P_Picture { get; set; }
        /// <summary>
        /// Nullable, so a record can carry no value here, unlike P_Id.
        /// </summary>
        public Nullable<int> P_CoId { get; set; }
    }
}
