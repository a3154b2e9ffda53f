using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace WelreNo.CyleZo.API.Migrations.MariaDb
{
    [DbContext(typeof(Entities.MariaDbContext))]
    [Migration("20231114130741_Initial")]
    public partial class Initial : Migration
    {
    }
}
