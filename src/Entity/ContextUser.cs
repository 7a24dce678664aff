/*
 * Holds a user's identity plus two item lists, the avatars currently in use and the package
 * contents.
 */
using System.Collections.Generic;

namespace Entity
{
    public class ContextUser
    {
        public uint UserId { get; set; }
        public string UserName { get; set; }
        public uint HeadId { get; set; }

        /// <summary>
        /// Both lists are created once and have no setter, so callers change their entries in
        /// place.
        /// </summary>
        private List<PackageItem> _currentUsingAvatars = new List<PackageItem>();
        public List<PackageItem> CurrentUsingAvatars { get { return _currentUsingAvatars; } }

        private List<PackageItem> _currentPackages = new List<PackageItem>();
        public List<PackageItem> CurrentPackages { get { return _currentPackages; } }
    }
}
