/*
 * Implements IUserControls by passing each filter clause unchanged to the shared database manager
 * in SessionSettings and returning its collection. GetPoljeSemaVrednost calls a join query rather
 * than a single-table read.
 */
using Shared;

namespace EvleRio
{
    public class UserControls:IUserControls
    {
        public ValmeraPoljeVrstaKolekcija GetPoljeVrste(string clause)
        {
            return SessionSettings.managment.dbmanager.GetValmeraPoljeVrste(clause);
        }

        public ValmeraPoljeSemaVrednostKolekcija GetPoljeSemaVrednost(string clause)
        {
            return SessionSettings.managment.dbmanager.GetValmeraPoljeSemaVrednostJoinPoljeSemaImaVrednost(clause);
        }

        public ValmeraPoljeSemaIzabranoKolekcija GetPoljeSemaIzabrano(string clause)
        {
            return SessionSettings.managment.dbmanager.GetValmeraPoljeSemaIzabrano(clause);
        }       
    }
}
