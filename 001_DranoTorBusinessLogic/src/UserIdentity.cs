using System.Collections.Generic;
using DranoTor.Data;

namespace DranoTor.BusinessLogic
{
    /// <summary>
    /// Encapsulate information about a User in a class.
    /// Capture much more useful information than just a username from the environment {HttpContext.User.Identity.Name}
    /// </summary>
    public class UserIdentity
    {
        /// <summary>
        /// Both lists start empty rather than null. The setters can still replace them with null.
        /// </summary>
        List<Role> _UserRoles = new List<Role>();

        public List<Role> UserRoles
        {
            get { return _UserRoles; }
            set { _UserRoles = value; }
        }

        List<Dept> _UserDepts = new List<Dept>();
        public List<Dept> UserDepts
        {
            get { return _UserDepts; }
            set { _UserDepts = value; }
        }

        User _User;

        public User User
        {
            get { return _User; }
            set { _User = value; }
        }

        #region Constructors
        public UserIdentity()
        {
        }

        /// <summary>
        /// Only User is set here. Roles and departments stay empty until assigned.
        /// </summary>
        public UserIdentity(User user)
        {
            _User = user;
        }
        #endregion

    }
}
