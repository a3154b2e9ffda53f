/*
 * Test API under /test with open and authorized ping endpoints, user create/read/update/delete,
 * and a license-store probe. User lookups go through GetUserInternalAsync. It asks the id cache
 * for the database key of a public Guid and, on a miss, queries by Uuid and caches what it finds.
 * Writes are staged on the repository and then saved through the unit of work. The cache changes
 * only after that save returns: set on create, invalidated on delete. Clients address users only
 * by Guid.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography;
using Asp.Versioning;
using WelreNo.CyleZo.API.Abstractions;
using WelreNo.CyleZo.API.Cache;
using WelreNo.CyleZo.API.DTO.v1.Test;
using WelreNo.CyleZo.API.Entities.Models;
using WelreNo.CyleZo.API.Store;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;

namespace WelreNo.CyleZo.API.Controllers.v1
{
    [Route("/test")]
    [ApiController]
    [ApiVersion("1")]
    public class TestController : ControllerBase
    {
        /// <summary>
        /// Repository calls stage work; each action persists it by calling SaveChangesAsync on the
        /// unit of work afterward.
        /// </summary>
        private readonly IUnitOfWork _unitOfWork;
        private readonly IRepository<User> _userRepository;
        /// <summary>
        /// Maps a user's public Guid to its database key, so lookups can load by key instead of
        /// querying on Uuid.
        /// </summary>
        private readonly IDatabaseIdCache<User> _userCache;
        private readonly ILicenseStore _licenseStore;

        public TestController(IUnitOfWork unitOfWork, IRepository<User> userRepository, IDatabaseIdCache<User> userCache, ILicenseStore licenseStore)
        {
            _unitOfWork = unitOfWork;
            _userRepository = userRepository;
            _userCache = userCache;
            _licenseStore = licenseStore;
        }

        #region authentication

        /// <summary>
        /// Has no Authorize attribute, so it answers 200 without credentials, unlike the next
        /// endpoint.
        /// </summary>
        [Route("unauthorized-endpoint"), HttpGet, ProducesResponseType(200)]
        public IActionResult UnauthorizedEndpoint()
        {
            return Ok("Unauthorized endpoint response");
        }

        [Route("authorized-endpoint"), HttpGet]
        [Authorize]
        [ProducesResponseType(200)]
        public IActionResult AuthorizedEndpoint()
        {
            return Ok("Authorized endpoint response");
        }

        #endregion

        #region user lifecycle

        [Route("user"), HttpPost, Consumes("application/json"), ProducesResponseType(typeof(UserGetDto), 201)]
        [Authorize]
        public async Task<IActionResult> AddUser([FromBody] UserUpdateDto user, CancellationToken token)
        {
            //store data 
            User dbUser = new User
            {
                Uuid = Guid.NewGuid(),
                Name = user.Name,
                Surname = user.Surname,
                Gender = user.Gender,
                Email = user.Email,
                Language = user.Language,
                PhoneNumber = user.PhoneNumber,
                DateOfBirth = user.DateOfBirth,
                Enabled = true
            };
            // Built from dbUser before the insert; it carries only the Uuid generated above, not
            // any database key.
            UserGetDto returnUser = new UserGetDto(dbUser.Uuid, dbUser.Name, dbUser.Surname, dbUser.Gender, dbUser.Email, dbUser.Language, dbUser.PhoneNumber, dbUser.DateOfBirth);
            
            _userRepository.Insert(dbUser);
            await _unitOfWork.SaveChangesAsync(token);
            // Reached only if the save succeeds; when SaveChangesAsync throws, no mapping is
            // cached for a user that was never stored.
            await _userCache.SetIdAsync(dbUser, token);

            // 201 with a Location header that routes to GetUser for the new Guid, i.e.
            // /test/user/{uuid}.
            return CreatedAtAction(nameof(GetUser), new { id = dbUser.Uuid }, returnUser);
        }

        /// <summary>
        /// The guid constraint means a segment that isn't a Guid doesn't match this route at all.
        /// </summary>
        [Route("user/{id:guid}"), HttpGet, Produces("application/json")]
        [Authorize]
        [ProducesResponseType(typeof(UserGetDto), 200)]
        [ProducesResponseType(typeof(ProblemDetails), 404)]
        public async Task<IActionResult> GetUser([FromRoute] Guid id, CancellationToken token)
        {
            var user = await GetUserInternalAsync(id, token);

            // Null covers both an unknown Guid and a cached key whose row no longer loads.
            if (user == null)
                return NotFound();

            return Ok(
                new UserGetDto(user.Uuid, user.Name, user.Surname, user.Gender, user.Email, user.Language, user.PhoneNumber, user.DateOfBirth)
            );
        }

        [Route("user/all"), HttpGet, Produces("application/json")]
        [Authorize]
        [ProducesResponseType(typeof(IEnumerable<UserGetDto>), 200)] //EP has results
        [ProducesResponseType(typeof(void), 204)] //EP has 0 results
        public async Task<IActionResult> GetUsers(CancellationToken token)
        {
            // Loads every user and writes each user's Guid-to-key mapping to the cache while
            // projecting to DTOs.
            List<UserGetDto> users = (await _userRepository.ToListAsync(token)).Select(user =>
            {
                _userCache.SetIdAsync(user, token);
                return new UserGetDto(user.Uuid, user.Name, user.Surname, user.Gender, user.Email, user.Language, user.PhoneNumber, user.DateOfBirth);
            }).ToList();

            // An empty table gives 204 with no body instead of 200 with an empty array.
            if (!users.Any())
                return NoContent();

            return Ok(users);
        }

        [Route("user/{id:guid}"), HttpPatch, Consumes("application/json"), Produces("application/json")]
        [Authorize]
        [ProducesResponseType(typeof(UserGetDto), 200)]
        [ProducesResponseType(typeof(ProblemDetails), 404)]
        public async Task<IActionResult> UpdateUser([FromRoute] Guid id,
            [FromBody] UserUpdateDto user, CancellationToken token)
        {
            var dbUser = await GetUserInternalAsync(id, token);

            if (dbUser == null)
                return NotFound();

            // Despite PATCH this is a full replace: every field from the body overwrites the
            // entity. The Uuid is untouched, so the cached mapping stays valid.
            dbUser.Name = user.Name;
            dbUser.Surname = user.Surname;
            dbUser.Gender = user.Gender;
            dbUser.Email = user.Email;
            dbUser.Language = user.Language;
            dbUser.PhoneNumber = user.PhoneNumber;
            dbUser.DateOfBirth = user.DateOfBirth;
            
            // No repository update call precedes the save; persisting these edits rests on the
            // unit of work seeing changes to the loaded entity.
            await _unitOfWork.SaveChangesAsync(token);
            
            // Built from the route id and request body rather than reloaded, so it echoes what was
            // submitted.
            return Ok(
                new UserGetDto(id, user.Name, user.Surname, user.Gender, user.Email, user.Language, user.PhoneNumber, user.DateOfBirth)
            );
        }

        [Route("user/{id:guid}"), HttpDelete]
        [Authorize]
        [ProducesResponseType(204)]
        [ProducesResponseType(typeof(ProblemDetails), 404)]
        public async Task<IActionResult> DeleteUser([FromRoute] Guid id, CancellationToken token)
        {
            var dbUser = await GetUserInternalAsync(id, token);

            if (dbUser == null)
                return NotFound();

            _userRepository.Delete(dbUser);
            await _unitOfWork.SaveChangesAsync(token);
            // Runs after the delete is saved; without it, later lookups by this Guid would hit a
            // cache entry for a removed row.
            await _userCache.InvalidateAsync(dbUser, token);

            return NoContent();
        }

        /// <summary>
        /// Cache-first lookup. On a hit it loads by key and returns that result as is, even null,
        /// without falling back to the Uuid query. On a miss it queries by Uuid and caches a found
        /// user, so the next call takes the key path.
        /// </summary>
        private async Task<User?> GetUserInternalAsync(Guid id, CancellationToken token)
        {
            var dbId = await _userCache.GetIdAsync(id, token);

            //found in cache
            if (dbId != null)
                return await _userRepository.GetByIdAsync(dbId.Value, token);
            
            //search in db
            var user = await _userRepository.SingleOrDefaultAsync(x => x.Uuid == id, token);
            
            //found, store in cache
            if (user != null)
                await _userCache.SetIdAsync(user, token);

            return user;
        }

        #endregion

        /// <summary>
        /// No Authorize attribute here. Asks the license store to create a license for a fixed
        /// facility Guid and key string. It returns 204 whatever the store returns, though
        /// exceptions still propagate.
        /// </summary>
        [Route("license/getTest"), HttpGet]
        public async Task<IActionResult> TestLicenseServer(CancellationToken token)
        {
            Guid facilityId = new Guid("a33ff571-025d-4d1f-9900-f5e9be26f420");
            var licenses = await _licenseStore.CreateFacilityLicenseAsync(facilityId, "TEST-TEST-TEST-TEST", token);
            return NoContent();
        }
    }
}
