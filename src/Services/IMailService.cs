/*
 * Sends email. The generic send takes a receiver, a subject and an HTML body, while the other
 * methods build messages for a new facility, patient or specialist, or for a password reset. Only
 * the facility message takes an explicit CultureInfo.
 */
using WelreNo.CyleZo.API.Entities.Models;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;

namespace WelreNo.CyleZo.API.Services
{
    public interface IMailService
    {
        Task SendAsync(string receiver, string subject, string htmlBody, CancellationToken token = default);

        Task SendFacilityCreationAsync(Facility facility, CultureInfo language, CancellationToken token = default);

        Task SendNewPatientCreationAsync(User user, CancellationToken token = default);

        Task SendNewSpecialistCreationAsync(User user, CancellationToken token = default);

        Task SendResetPasswordAsync(User user, CancellationToken token = default);
    }
}
