/*
 * Binds the Initial migration to the SQLite context and gives it the ID that EF Core uses to find
 * and order it.
 */
using WelreNo.CyleZo.API.Entities;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace WelreNo.CyleZo.API.Migrations.SQLite;

[DbContext(typeof(SqLiteDbContext))]
[Migration("20231114130748_Initial")]
public partial class Initial : Migration
{
    /// <summary>
    /// EF Core creates migrations through a public parameterless constructor, so this needs no
    /// setup.
    /// </summary>
    public Initial()
    {
    }
}
