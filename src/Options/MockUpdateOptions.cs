/*
 * Holds one flag, Enabled, which stays false unless set.
 */
namespace WelreNo.CyleZo.API.Options;

public class MockUpdateOptions {
    public bool Enabled { get; set; }
}
