/*
 * Holds one object record as plain public fields: a type byte, three rotation bytes, an x/y/z
 * position and three float attributes. FileReader takes the four bytes from offsets 0, 3, 5 and 7
 * of a record.
 */
namespace DXEdit_gui
{
    /// <summary>
    /// One object of a SETxxx.bin file.
    /// </summary>
    public class DXBlock
    {
        public byte type;
        public byte xrot;
        public byte yrot;
        public byte zrot;
        public float xpos;
        public float ypos;
        public float zpos;
        public float attrib1;
        public float attrib2;
        public float attrib3;

        /// <summary>
        /// The arguments come in the same order as the fields are declared, which is the order
        /// FileReader passes them.
        /// </summary>
        public DXBlock(byte type, byte xrot, byte yrot, byte zrot, float xpos, float ypos, float zpos,
                       float attrib1, float attrib2, float attrib3)
        {
            this.type = type;
            this.xrot = xrot;
            this.yrot = yrot;
            this.zrot = zrot;
            this.xpos = xpos;
            this.ypos = ypos;
            this.zpos = zpos;
            this.attrib1 = attrib1;
            this.attrib2 = attrib2;
            this.attrib3 = attrib3;
        }
    }
}
