using System;
using System.Text;

namespace Ralnetor.Service
{
    /// <summary>
    /// The four parts the service signs a caller in with, sent as a Basic Authorization header.
    /// </summary>
    public class UserCredentials
    {
        private readonly string userName;
        private readonly string userGroup;
        private readonly string machineLocation;
        private readonly string password;

        public UserCredentials(string userName, string userGroup, string machineLocation, string password)
        {
            this.userName = userName;
            this.userGroup = userGroup;
            this.machineLocation = machineLocation;
            this.password = password;
        }

        /// <summary>
        /// "Basic " and the base64 of "userName:userGroup:machineLocation:password".
        /// </summary>
        public string GetAuthHeaderString()
        {
            var credentials = $"{userName}:{userGroup}:{machineLocation}:{password}";
            return "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(credentials));
        }
    }
}
