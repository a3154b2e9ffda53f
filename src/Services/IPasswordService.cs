/*
 * Hashes passwords and checks them against a stored hash, with passwords passed as char arrays.
 */
using Microsoft.AspNetCore.Identity;

namespace WelreNo.CyleZo.API.Services
{
    public interface IPasswordService
    {
        string GetPasswordHash(char[] password);
        PasswordVerificationResult IsValidPassword(char[] password, string passwordHash);
    }
}
