/*
 * A user account record with copy support, email kept in lowercase and a derived full name.
 */
using System;

namespace Lorleno.Common.Management
{
    public class User
    {
        private string _email;

        public User()
        {
        }

        /// <summary>
        /// Email goes through its setter here, so the copy is lowercased as well.
        /// </summary>
        public User(User copyMe)
        {
            Id = copyMe.Id;
            BizTalkId = copyMe.BizTalkId;
            CompanyId = copyMe.CompanyId;
            CreationTime = copyMe.CreationTime;
            Email = copyMe.Email;
            FirstName = copyMe.FirstName;
            IsAdmin = copyMe.IsAdmin;
            IsEnabled = copyMe.IsEnabled;
            LastName = copyMe.LastName;
            Password = copyMe.Password;
            PhoneNumber = copyMe.PhoneNumber;
        }

        public Guid BizTalkId { get; set; }

        public long CompanyId { get; set; }

        public DateTime CreationTime { get; set; }

        public string Email
        {
            get
            {
                return _email;
            }

            // A value is stored lowercased by invariant culture, so "MixedCase" becomes
            // "mixedcase"; null stays null.
            set
            {
                _email = value == null ? null : value.ToLowerInvariant();
            }
        }

        public string FirstName { get; set; }

        /// <summary>
        /// Null names join as empty strings: FirstName "Ann" with a null LastName gives "Ann " with
        /// a trailing space.
        /// </summary>
        public string FullName
        {
            get
            {
                return string.Join(" ", this.FirstName, this.LastName);
            }
        }

        public long Id { get; set; }

        public bool IsAdmin { get; set; }

        public bool IsEnabled { get; set; }

        public string LastName { get; set; }

        public Guid Password { get; set; }

        public string PhoneNumber { get; set; }
    }
}
