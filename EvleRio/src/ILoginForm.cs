/*
 * Declares login operations: connecting, registry persistence of credentials (read via ref
 * parameters), encoding, and a database version check.
 */
namespace EvleRio
{
  public interface ILoginForm
  {
    bool Connect(string username, string password);
    void ReadFromRegistry(ref string user, ref string cryptpwd, ref int checksave);
    void SaveToRegistry(string user, string cryptpwd, int checksave);
    string Encode(string pass);
    bool CheckDBVersion();
  }
}
