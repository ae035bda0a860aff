// Stand-in for AutoCAD's DatabaseServices (not AutoCAD).
namespace Autodesk.AutoCAD.DatabaseServices
{
    public class TransactionManager
    {
        public Transaction StartTransaction()
        {
            return new Transaction();
        }
    }
}
