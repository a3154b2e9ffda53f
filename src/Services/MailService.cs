/*
 * Each member returns an already completed Task and does nothing with its arguments. Callers
 * awaiting these methods therefore continue at once, and no mail is sent.
 */
using WelreNo.CyleZo.API.Entities.Models;
using System.Globalization;

namespace WelreNo.CyleZo.API.Services
{
    public class MailService : IMailService
    {
        public Task SendAsync(string receiver, string subject, string htmlBody, CancellationToken token = default) => Task.CompletedTask;
        public Task SendFacilityCreationAsync(Facility facility, CultureInfo language, CancellationToken token = default) => Task.CompletedTask;
        public Task SendNewPatientCreationAsync(User user, CancellationToken token = default) => Task.CompletedTask;
        public Task SendNewSpecialistCreationAsync(User user, CancellationToken token = default) => Task.CompletedTask;
        public Task SendResetPasswordAsync(User user, CancellationToken token = default) => Task.CompletedTask;
    }
}
