/*
 * Holds a wall plate's offset, height and width as floats, each read and written through the owner
 * document's access checks, and copies them one to one to and from the schema wall plate.
 */
using System.ComponentModel;

namespace RenviNix.MXF
{
    public class WallPlate : MXFElement {

        private float _Offset;
        private float _Height;
        private float _Width;

        /// <summary>
        /// Initializes a new instance of the WallPlate class.
        /// </summary>
        /// <param name="document">MXF Document.</param>
        [Browsable(false)]
        public WallPlate(Document document) : base(document) {

        }
        /// <summary>
        /// Offset.
        /// </summary>
        public float Offset {
            get {
                OwnerDocument.GetAllowedCheck();
                return _Offset;
            }
            set {
                OwnerDocument.PutAllowedCheck();
                _Offset = value;
            }
        }
        /// <summary>
        /// Height.
        /// </summary>
        public float Height {
            get {
                OwnerDocument.GetAllowedCheck();
                return _Height;
            }
            set {
                OwnerDocument.PutAllowedCheck();
                _Height = value;
            }

        }
        /// <summary>
        /// Width.
        /// </summary>
        public float Width {
            get {
                OwnerDocument.GetAllowedCheck();
                return _Width;
            }
            set {
                OwnerDocument.PutAllowedCheck();
                _Width = value;
            }

        }

        internal void Load(SCHEMA.WallPlate wallPlate) {
            // Goes through the public setters, so the document's put check runs for each value
            // during load as well.
            Offset = wallPlate.offset;
            Width = wallPlate.width;
            Height = wallPlate.height;
        }

        internal void Save(ref SCHEMA.WallPlate wallPlate) {
            // Reads through the getters, so the get check runs for each field; none of the three
            // is optional, so all are always written.
            wallPlate.offset = Offset;
            wallPlate.width = Width;
            wallPlate.height = Height;
        }
    }
}
