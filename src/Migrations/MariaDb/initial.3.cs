/*
 * Declares the MariaDB migration named initial, tying it to MariaDbContext and its migration
 * identifier through attributes.
 */
#nullable disable
using WelreNo.CyleZo.API.Entities;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace WelreNo.CyleZo.API.Migrations.MariaDb
{
    /// <inheritdoc />
    [DbContext(typeof(MariaDbContext))]
    [Migration("20231103144018_initial")]
    public partial class initial : Migration
    {
        /// <summary>
        /// Does nothing beyond running the base Migration constructor.
        /// </summary>
        public initial()
        {
        }
    }
}
