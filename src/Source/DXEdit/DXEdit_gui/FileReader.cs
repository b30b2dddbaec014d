using System.IO;

namespace DXEdit_gui
{
    /// <summary>
    /// Reads the objects of a SETxxx.bin file, in the layout that Form1.SaveBlocks writes:
    /// a 0x20-byte header whose first int32 is the object count, then 0x20 bytes an object.
    /// </summary>
    public class FileReader
    {
        public string FileName;
        public DXBlock[] DXblocks = new DXBlock[0];
        public long ObsNum;

        public void ProcessFile()
        {
            DXblocks = new DXBlock[0];
            ObsNum = 0;
            using (BinaryReader brd = new BinaryReader(File.OpenRead(FileName)))
            {
                long count = brd.ReadInt32();
                if (count < 0 || 0x20 + count * 0x20 > brd.BaseStream.Length)
                {
                    throw new InvalidDataException("Not a SETxxx.bin file: " + FileName);
                }
                DXBlock[] blocks = new DXBlock[count];
                for (long i = 0; i < count; i++)
                {
                    brd.BaseStream.Seek(0x20 + i * 0x20, SeekOrigin.Begin);
                    byte[] head = brd.ReadBytes(8);
                    blocks[i] = new DXBlock(head[0], head[3], head[5], head[7], brd.ReadSingle(), brd.ReadSingle(),
                                            brd.ReadSingle(), brd.ReadSingle(), brd.ReadSingle(), brd.ReadSingle());
                }
                DXblocks = blocks;
                ObsNum = count;
            }
        }
    }
}
