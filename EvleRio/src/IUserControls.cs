/*
 * Declares three clause-filtered lookups returning field kinds, schema values and selected schema
 * values.
 */
using Shared;

namespace EvleRio
{
  public interface IUserControls
  {
    ValmeraPoljeVrstaKolekcija GetPoljeVrste(string clause);
    ValmeraPoljeSemaVrednostKolekcija GetPoljeSemaVrednost(string clause);
    ValmeraPoljeSemaIzabranoKolekcija GetPoljeSemaIzabrano(string clause);
  }
}
