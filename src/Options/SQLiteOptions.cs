/*
 * Has no members; it only gives DatabaseOptions a SQLite section.
 */
namespace WelreNo.CyleZo.API.Options;

public class SQLiteOptions {
}
