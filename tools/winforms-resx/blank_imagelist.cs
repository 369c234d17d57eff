// Prints the BinaryFormatter form (base64) of a blank ImageListStreamer of N transparent 16x16 images, as Mono reads it
// (header, image strip BMP, mask BMP, run-length coded after "MSFt"); used by make_form_resx.py for an ImageList.ImageStream.
using System; using System.IO; using System.Drawing; using System.Drawing.Imaging; using System.Windows.Forms;
using System.Runtime.Serialization; using System.Runtime.Serialization.Formatters.Binary;
[Serializable] class Blank : ISerializable {
  public byte[] Data;
  public void GetObjectData(SerializationInfo info, StreamingContext c) { info.SetType(typeof(ImageListStreamer)); info.AddValue("Data", Data, typeof(byte[])); }
}
class P { static void Main(string[] a) {
  int n = int.Parse(a[0]);
  var ms = new MemoryStream(); var w = new BinaryWriter(ms);
  w.Write((ushort)0x4C49); w.Write((ushort)0x101); w.Write((ushort)n); w.Write((ushort)n); w.Write((ushort)4);
  w.Write((ushort)16); w.Write((ushort)16); w.Write(0u); w.Write((ushort)0x1009); for (int i = 0; i < 4; i++) w.Write((short)-1);
  using (var bmp = new Bitmap(64, 16 * ((n + 3) / 4), PixelFormat.Format24bppRgb)) { bmp.Save(ms, ImageFormat.Bmp); bmp.Save(ms, ImageFormat.Bmp); w.Write(0); }
  byte[] raw = ms.ToArray(); var o = new MemoryStream(); o.Write(new byte[] {77, 83, 70, 116}, 0, 4);
  for (int i = 0; i < raw.Length; ) { int k = 1; while (i + k < raw.Length && raw[i + k] == raw[i] && k < 255) k++; o.WriteByte((byte)k); o.WriteByte(raw[i]); i += k; }
  var f = new MemoryStream(); new BinaryFormatter().Serialize(f, new Blank { Data = o.ToArray() });
  f.Position = 0; var s = (ImageListStreamer)new BinaryFormatter().Deserialize(f);
  var il = new ImageList(); il.ImageStream = s; Console.Error.WriteLine("images: " + il.Images.Count);
  Console.WriteLine(Convert.ToBase64String(f.ToArray()));
}}
