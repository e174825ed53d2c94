/*
 * Exception thrown by saves and deletes when DatabaseSecurity still reports read-only mode after
 * the user has been offered the password prompt.
 */
using System;

namespace TelreRo.VehicleManager.BLL
{
    public class AuthorizationFailedException : System.ApplicationException
    {
        public AuthorizationFailedException()
        {
        }

        public AuthorizationFailedException(string s)
            : base(s)
        {
        }

        public AuthorizationFailedException(string s, Exception ex)
            : base(s, ex)
        {
        }
    }
}
