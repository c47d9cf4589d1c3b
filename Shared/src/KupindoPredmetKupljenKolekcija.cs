namespace Shared
{
    /// <summary>
    ///  Predstavlja kolekciju objekata tipa ValletorPredmetKupljen.
    /// Osobine se naslećuju iz klase System.Collections.ObjectModel.Collection{ValletorPredmetKupljen} koja predstavlja generičku kolekciju objekata tipa ValletorPredmetKupljen. 
    /// </summary>
    public class ValletorPredmetKupljenKolekcija : System.Collections.ObjectModel.Collection<ValletorPredmetKupljen>
    {
        /// <summary>
        /// Dobavlja ime objekta klase
        /// </summary>
        public string GetTypeCollectionObject()
        {
            // Creates a throwaway instance only to read its runtime type name, which gives
            // "ValletorPredmetKupljen". That type therefore needs an accessible parameterless
            // constructor.
            ValletorPredmetKupljen item = new ValletorPredmetKupljen();

            return item.GetType().Name;
        }
    }
}
