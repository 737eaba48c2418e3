/*
 * Fixed values the shared platform code reads through IPlatformConstants; each property returns
 * its matching public constant.
 */
using Relesys.Core.Interfaces;

namespace DalteNo.Droid
{
    public struct PlatformConstants : IPlatformConstants
    {
        public const string _appCenterSecret = "YOUR_APP_CENTER_SECRET";
        public string AppCenterSecret { get => _appCenterSecret; }

        public const string _domainPrefix = "";
        public string DomainPrefix => _domainPrefix;
    }
}
