// Stand-in for AutoCAD's drawing database (not AutoCAD): symbol tables and the model space, handles given in order.
namespace Autodesk.AutoCAD.DatabaseServices
{
    public class Database
    {
        long nextHandle = 1;

        public Database()
        {
            TransactionManager = new TransactionManager();
            LayerTable layers = new LayerTable();
            TextStyleTable styles = new TextStyleTable();
            LinetypeTable linetypes = new LinetypeTable();
            BlockTable blocks = new BlockTable();
            LayerTableId = Register(layers);
            TextStyleTableId = Register(styles);
            LinetypeTableId = Register(linetypes);
            BlockTableId = Register(blocks);
            layers.Add(new LayerTableRecord { Name = "0" });
            styles.Add(new TextStyleTableRecord { Name = "Standard" });
            foreach (string name in new[] { "ByBlock", "ByLayer", "Continuous" })
            {
                linetypes.Add(new LinetypeTableRecord { Name = name });
            }
            // Only model space is created here, while AutoCAD's default drawing also has paper
            // space.
            CurrentSpaceId = blocks.Add(new BlockTableRecord { Name = BlockTableRecord.ModelSpace });
        }

        public TransactionManager TransactionManager { get; private set; }
        public ObjectId LayerTableId { get; private set; }
        public ObjectId TextStyleTableId { get; private set; }
        public ObjectId LinetypeTableId { get; private set; }
        public ObjectId BlockTableId { get; private set; }
        public ObjectId CurrentSpaceId { get; private set; }

        internal ObjectId Register(DBObject obj)
        {
            obj.Database = this;
            obj.Handle = nextHandle++;
            obj.ObjectId = new ObjectId(obj);
            return obj.ObjectId;
        }
    }
}
