/*
 * Holds one user's record as private fields behind public get/set properties, with no behaviour of
 * its own. Each property reads or writes its backing field directly, so nothing checks a value or
 * keeps the fields consistent with one another. A new instance starts from the defaults in the
 * field initializers, and callers fill in the rest by property assignment in any order.
 */
namespace DranoTor.Data
{
	/// <summary>
	/// Runtime serialization works on the private fields rather than the properties, so renaming a
	/// field here changes the serialized form and can stop data stored earlier from loading.
	/// </summary>
	[System.Serializable]
	public class User
	{
		#region Privates

        /// <summary>
        /// Integer IDs and references to other users start at -1, so a newly built object never
        /// carries a real-looking ID until one is assigned.
        /// </summary>
        private int _UserID = -1;
        private bool _BuiltIn = false;
        /// <summary>
        /// The initializer runs at each construction, so every instance gets the local time at
        /// which it was built. A formatter that skips constructors on deserialization takes the
        /// stored value instead.
        /// </summary>
        private System.DateTime _Created = System.DateTime.Now;
        private int _CreatedBy = -1;
        private string _FirstName = string.Empty;
        private string _LastName = string.Empty;
        private string _EmailAddress = string.Empty;
        private string _IMAddress = string.Empty;
        private string _JobTitle = string.Empty;
        private int _ReportsTo = -1;
        private bool _IsEnabled = true;
        private bool _IsHidden = false;
        private string _UserName = string.Empty;
        private int _StatusID = -1;
        /// <summary>
        /// Dates with no meaningful default start at DateTime.MinValue. Code that reads them should
        /// compare against MinValue rather than treat it as a real moment.
        /// </summary>
        private System.DateTime _StatusLastMod = System.DateTime.MinValue;
        private bool _UserIdle = false;
        private System.DateTime _DueBack = System.DateTime.MinValue;
        private bool _DueBackIgnoreTime = false;
        private string _StatusComments = string.Empty;
        private int _DeletedBy = -1;
        private System.DateTime _DeletedDateTime = System.DateTime.MinValue;
        private string _LocalPwd = string.Empty;
        /// <summary>
        /// These three password flags start as true, unlike the other flags, so a new user allows
        /// remembering and changing the password and requires one until told otherwise.
        /// </summary>
        private bool _AllowRememberPassword = true;
        private bool _AllowChangePassword = true;
        private bool _RequiresPassword = true;
        private string _Notes = string.Empty;
        private int _LocationID = -1;
        /// <summary>
        /// Only the time of day seems meaningful for these two values, yet a full DateTime is
        /// stored, including the MinValue date part. Compare only the TimeOfDay component to avoid
        /// date mismatches.
        /// </summary>
        private System.DateTime _StartOfDay = System.DateTime.MinValue;
        private System.DateTime _EndOfDay = System.DateTime.MinValue;

		#endregion Privates

        #region Properties

        /// <summary>
        /// Setters accept any value without validation, so -1, negative or duplicate IDs pass
        /// through unchanged.
        /// </summary>
        public int UserID
        {
            get { return _UserID; } 
            set { _UserID = value; }
        }
        public bool BuiltIn
        {
            get { return _BuiltIn; } 
            set { _BuiltIn = value; }
        }
        public System.DateTime Created
        {
            get { return _Created; } 
            set { _Created = value; }
        }
        public int CreatedBy
        {
            get { return _CreatedBy; } 
            set { _CreatedBy = value; }
        }
        /// <summary>
        /// String fields start as empty, but the setters also accept null, so readers cannot assume
        /// a non-null string once outside code has assigned one.
        /// </summary>
        public string FirstName
        {
            get { return _FirstName; } 
            set { _FirstName = value; }
        }
        public string LastName
        {
            get { return _LastName; } 
            set { _LastName = value; }
        }
        public string EmailAddress
        {
            get { return _EmailAddress; } 
            set { _EmailAddress = value; }
        }
        public string IMAddress
        {
            get { return _IMAddress; } 
            set { _IMAddress = value; }
        }
        public string JobTitle
        {
            get { return _JobTitle; } 
            set { _JobTitle = value; }
        }
        public int ReportsTo
        {
            get { return _ReportsTo; } 
            set { _ReportsTo = value; }
        }
        public bool IsEnabled
        {
            get { return _IsEnabled; } 
            set { _IsEnabled = value; }
        }
        public bool IsHidden
        {
            get { return _IsHidden; } 
            set { _IsHidden = value; }
        }
        public string UserName
        {
            get { return _UserName; } 
            set { _UserName = value; }
        }
        public int StatusID
        {
            get { return _StatusID; } 
            set { _StatusID = value; }
        }
        public System.DateTime StatusLastMod
        {
            get { return _StatusLastMod; } 
            set { _StatusLastMod = value; }
        }
        public bool UserIdle
        {
            get { return _UserIdle; } 
            set { _UserIdle = value; }
        }
        public System.DateTime DueBack
        {
            get { return _DueBack; } 
            set { _DueBack = value; }
        }
        public bool DueBackIgnoreTime
        {
            get { return _DueBackIgnoreTime; } 
            set { _DueBackIgnoreTime = value; }
        }
        public string StatusComments
        {
            get { return _StatusComments; } 
            set { _StatusComments = value; }
        }
        public int DeletedBy
        {
            get { return _DeletedBy; } 
            set { _DeletedBy = value; }
        }
        public System.DateTime DeletedDateTime
        {
            get { return _DeletedDateTime; } 
            set { _DeletedDateTime = value; }
        }
        public string LocalPwd
        {
            get { return _LocalPwd; } 
            set { _LocalPwd = value; }
        }
        public bool AllowRememberPassword
        {
            get { return _AllowRememberPassword; } 
            set { _AllowRememberPassword = value; }
        }
        public bool AllowChangePassword
        {
            get { return _AllowChangePassword; } 
            set { _AllowChangePassword = value; }
        }
        public bool RequiresPassword
        {
            get { return _RequiresPassword; } 
            set { _RequiresPassword = value; }
        }
        public string Notes
        {
            get { return _Notes; } 
            set { _Notes = value; }
        }
        public int LocationID
        {
            get { return _LocationID; } 
            set { _LocationID = value; }
        }
        public System.DateTime StartOfDay
        {
            get { return _StartOfDay; } 
            set { _StartOfDay = value; }
        }
        /// <summary>
        /// EndOfDay is not checked against StartOfDay, so an end earlier than the start is stored
        /// as given.
        /// </summary>
        public System.DateTime EndOfDay
        {
            get { return _EndOfDay; } 
            set { _EndOfDay = value; }
        }

		#endregion Properties
	}
}
