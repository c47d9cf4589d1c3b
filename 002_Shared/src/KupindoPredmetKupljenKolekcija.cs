namespace Shared
{
    /// <summary>
    ///  Predstavlja kolekciju objekata tipa KupindoPredmetKupljen.
    /// Osobine se naslećuju iz klase System.Collections.ObjectModel.Collection{KupindoPredmetKupljen} koja predstavlja generičku kolekciju objekata tipa KupindoPredmetKupljen. 
    /// </summary>
    public class KupindoPredmetKupljenKolekcija : System.Collections.ObjectModel.Collection<KupindoPredmetKupljen>
    {
        /// <summary>
        /// Dobavlja ime objekta klase
        /// </summary>
        public string GetTypeCollectionObject()
        {
            // Creates a throwaway instance only to read its runtime type name, which gives
            // "KupindoPredmetKupljen". That type therefore needs an accessible parameterless
            // constructor.
            KupindoPredmetKupljen item = new KupindoPredmetKupljen();

            return item.GetType().Name;
        }
    }
}
