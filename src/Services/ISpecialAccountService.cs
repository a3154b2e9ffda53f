/*
 * Recognizes maintenance accounts and checks a password for a given user.
 */
using WelreNo.CyleZo.API.Entities.Models;

namespace WelreNo.CyleZo.API.Services
{
    public interface ISpecialAccountService
    {
        bool IsMaintenanceAccount(User user);
        bool IsValidPassword(User user, char[] password);
    }
}
