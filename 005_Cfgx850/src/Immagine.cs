/*
 * Holds one image of a Componente under three names: a PLK description, a root name and a PCF file
 * name. The image is loaded from the working images folder under the temporary user path, and it
 * can be written out as a raw .plk bitmap. Either setImageFromPLKDescription or
 * setImageFromPCFDescription fills the names and then calls SetPhysicalImage, which needs NamePCF
 * to be set first. convertiImmagineInPlk then scales that file, writes a 24-byte header and 4
 * bytes per pixel, and pushes the resulting size to padre. The checksum is a word sum with a left
 * rotation, kept both by calcolaChecksumPlk and by the writer.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace Cfg_x850
{
    public class Immagine
    {
        /// <summary>
        /// Raw file bytes; clone gives the copy its own array rather than sharing the source's.
        /// </summary>
        byte[] fileBytesimmagine;
        /// <summary>
        /// Owning component; when set, getAltezza and getLarghezza read from it instead of the
        /// local altezza/larghezza fields.
        /// </summary>
        Componente padre;

       
        string _namePLK = "";
        string _namePCF = "";
        string _nameRoot = "";
        Image _imagee = null;
        /// <summary>
        /// Set only through Width/Height and compared in isSameImage; they are separate from
        /// larghezza/altezza, which the .plk writer fills.
        /// </summary>
        int _width = 0;
        int _height = 0;

        private int altezza = 0;
        private uint checksum = 0;
        private int fileSize = 0;
        private int larghezza = 0;
        public System.Drawing.Image myImage = null;
        private string name_Plk = "";


        // construttore vuoto
        public Immagine()
        {
        }

        public Immagine(Componente creatore)
        {
            padre = creatore;
        }

        public string NamePLK  // property 
        {
            get { return _namePLK; }   // get method
            set { _namePLK = value; }  // set method
        }

        public string NamePCF  // property 
        {
            get { return _namePCF; }   // get method
            set { _namePCF = value; }  // set method
        }

        public string NameRoot  // property 
        {
            get { return _nameRoot; }   // get method
            set { _nameRoot = value; }  // set method
        }

        public Image Imagee  // property 
        {
            get { return _imagee; }   // get method
            set { _imagee = value; }  // set method
        }

        /// <summary>
        /// An empty description changes nothing. Otherwise the root name decides the extension
        /// through the imgFormat of its viewImagesListPCF entry: root R with extension E gives the
        /// PCF name "R.E".
        /// </summary>
        public void setImageFromPLKDescription(string descr)
        {
            if (descr != "")
            {
                _namePLK = descr;
                _nameRoot = VarGlo.gestoreVarGloPagine.original_RootName(descr);
                string ext = VarGlo.getExtensionFromImageFormat(VarGlo.vp.viewImagesListPCF[_nameRoot].imgFormat);
                _namePCF = _nameRoot + "." + ext;
                SetPhysicalImage();
            }
        }

        /// <summary>
        /// Clears the PLK name, so the image is known only by its PCF file, e.g. ("logo", "png")
        /// gives "logo.png".
        /// </summary>
        public void setImageFromPCFDescription(string descr, string ext)
        {
            _namePLK = "";
            _nameRoot = descr;
            _namePCF = descr + "." + ext;
            SetPhysicalImage();
        }

        /// <summary>
        /// Only the names and the loaded image are reset; sizes, checksum and padre are kept.
        /// </summary>
        public void setImageNull()
        {
            _namePLK = "";
            _nameRoot = "";
            _namePCF = "";
            _imagee = null;
        }

        /// <summary>
        /// The path is built from _namePCF, so callers set the names before calling this.
        /// </summary>
        void SetPhysicalImage()
        {
            _imagee = VarGlo.readImageFromPath(VarGlo.vp.temporaryUserPathAndFolderName + "\\.working\\images\\" + _namePCF);
        }

        /// <summary>
        /// True only when the stored Width/Height equal the size VarGlo.getSizeFromPLK gives for
        /// oldImageName; the image content is not compared.
        /// </summary>
        public bool isSameImage(string oldImageName)
        {
           bool res = false;


            Size sizePLK = VarGlo.getSizeFromPLK(oldImageName); 
            
            if (_height == sizePLK.Height && _width == sizePLK.Width)
            {
                res = true;
            }


            return res;


        }

        public int Width  // property 
        {
            get { return _width; }   // get method
            set { _width = value; }  // set method
        }

        public int Height  // property 
        {
            get { return _height; }   // get method
            set { _height = value; }  // set method
        }


        /// <summary>
        /// Reads the whole file to get the size and checksum. When the last 4 bytes, read as Int32,
        /// equal the file length, the 4 bytes before them are taken as a stored checksum. For a
        /// 1000-byte file ending in the value 1000, that means bytes 992–995.
        /// </summary>
        public Immagine(string nome, string path, string NomeImmagineOriginale, Componente creatore)
        {
            this.NamePLK = nome;
            padre = creatore;

            byte[] fileBytesimmagine = System.IO.File.ReadAllBytes(path);

            this.fileSize = fileBytesimmagine.Length;

            int blabla = System.BitConverter.ToInt32(fileBytesimmagine, this.fileSize - 4);

            if (blabla != this.fileSize)
            {
                // il file non è valido
                this.checksum = this.calcolaChecksumPlk(fileBytesimmagine, false);
            }
            else
            {
                this.checksum = System.BitConverter.ToUInt32(fileBytesimmagine, this.fileSize - 8);
            }
        }

        public void setPadre(Componente creatore)
        {
            padre = creatore;
        }

        /// <summary>
        /// The owning component's height wins over the local value whenever padre is set.
        /// </summary>
        public int getAltezza()
        {
            if (padre != null)
                return padre.getAltezza();
            else return altezza;

        }

        public uint getChecksum()
        {
            return this.checksum;
        }

        public int getFileSize()
        {
            return this.fileSize;
        }

        public int getLarghezza()
        {
            if (padre != null) 
                return padre.getLarghezza();
            else
                return larghezza;
        }

        public void setChecksum(uint value)
        {
            this.checksum = value;
        }

        public void setFileSize(int value)
        {
            this.fileSize = value;
        }

        /// <summary>
        /// Names are copied before SetPhysicalImage, because that call reloads the image from the
        /// copied PCF name. Height and width come from the source's getters, so they may be its
        /// padre's values. Any exception is only logged with "clone".
        /// </summary>
        public void clone(Immagine clone)
        {
            try
            {
                altezza = clone.getAltezza();
                larghezza = clone.getLarghezza();
                checksum = clone.getChecksum();
                fileSize = clone.getFileSize();
                NamePLK = clone.NamePLK;
                NameRoot = clone.NameRoot;  
                NamePCF = clone.NamePCF;

                SetPhysicalImage();

                //clono i contenuti

                if (clone.fileBytesimmagine != null)
                {
                    fileBytesimmagine = new byte[clone.fileBytesimmagine.Count()];
                    for (int i = 0; i < clone.fileBytesimmagine.Count(); i++)
                    {
                        fileBytesimmagine[i] = clone.fileBytesimmagine[i];
                    }
                }
            }
            catch
            {
                VarGlo.tracciaEccezioni("clone\r\n");
            }
        }

        /// <summary>
        /// Also overwrites the checksum field as a side effect. With infoPresenti the last 8 bytes
        /// (stored checksum and length) are left out.
        /// </summary>
        private uint calcolaChecksumPlk(byte[] contenuto, bool infoPresenti)
        {
            this.checksum = 0;

            int lunghezzaCalcolata = contenuto.Length;

            if (infoPresenti == true)
            {
                lunghezzaCalcolata -= 8;
            }

            // Each little-endian 32-bit word is added, then the sum is rotated left by one bit.
            for (int indice = 0; indice < (lunghezzaCalcolata / 4); indice++)
            {
                uint dato = System.BitConverter.ToUInt32(contenuto, indice * 4);

                this.checksum += dato;

                this.checksum = (this.checksum << 1) | (this.checksum >> 31);
            }

            int lunghezzaResidua = lunghezzaCalcolata % 4;

            int ultimaPosizioneValida = lunghezzaCalcolata / 4;

            // Leftover bytes are added one at a time with a plain shift instead of a rotation. For
            // a 10-byte input, words at 0 and 4 are summed, then bytes 8 and 9.
            if (lunghezzaResidua != 0)
            {
                for (int indice = 0; indice < lunghezzaResidua; indice++)
                {
                    this.checksum += contenuto[ultimaPosizioneValida * 4 + indice];
                    this.checksum = this.checksum << 1;
                }
            }

            return this.checksum;
        
        }


        

        public void convertiImmagineInPlk(int width, int height)
        {
            // Needs a PCF name; without one only a log entry is written.
            if (this._namePCF != "")
            {
                try
                {
                    Rectangle r;

                    System.Drawing.BufferedGraphicsContext context = null;

                    context = new System.Drawing.BufferedGraphicsContext();

                    r = new Rectangle(0, 0, width, height);

                    System.Drawing.BufferedGraphics grafica;

                    grafica = context.Allocate(VarGlo.pannelloGlobale.CreateGraphics(), r);

                    string percorsoUtente = VarGlo.vp.temporaryUserPathAndFolderName + "/.working/images/";

                    string percorsoCompleto = percorsoUtente + this._namePCF;

                    // The image is copied into a new Bitmap so it stays usable after the stream is
                    // closed.
                    FileStream fs = new FileStream(percorsoCompleto,FileMode.Open,FileAccess.Read);

                    Image imm = new Bitmap(System.Drawing.Image.FromStream(fs));

                    fs.Close();

                    grafica.Graphics.DrawImage(imm, 0, 0);

                    PictureBox first = new PictureBox();

                    first.BackgroundImageLayout = ImageLayout.Stretch;

                    first.Dock = DockStyle.Fill;

                    first.BackgroundImage = imm;

                    Size sz = new Size(width,height);
                    // Scales the source to exactly width × height; every later pixel and size
                    // value comes from this bitmap.
                    Bitmap toSave = new Bitmap(imm, sz);



                    Graphics graph = Graphics.FromImage(toSave);

                    // Indexed [x, y]: the outer loop walks columns even though its variable is
                    // called riga.
                    Color[,] myPixels = new Color[toSave.Size.Width, toSave.Size.Height];

                    for (int riga = 0; riga < toSave.Size.Width; riga++)
                    {
                        for (int colonna = 0; colonna < toSave.Size.Height; colonna++)
                        {
                            myPixels[riga, colonna] = toSave.GetPixel(riga, colonna);
                        }
                    }

                    myPixels[0,0] = myPixels[0,0];


                    // FileMode.Create replaces any existing .plk with the same PLK name.
                    string path = VarGlo.vp.temporaryUserPathAndFolderName + "/.working/bitmaps/" + this._namePLK + ".plk";


                    FileStream fout = new FileStream(path, FileMode.Create);

                    checksum = 0;

                    // Header fields are 32-bit little-endian words: 0, 257 (bytes 1,1,0,0), 0,
                    // width, height, 0. Each word goes into the running checksum the same way
                    // calcolaChecksumPlk treats a word.
                    fout.WriteByte(0);
                    fout.WriteByte(0);
                    fout.WriteByte(0);
                    fout.WriteByte(0);

                    fout.WriteByte(1);
                    fout.WriteByte(1);
                    fout.WriteByte(0);
                    fout.WriteByte(0);


                    // 257 is the value of the bytes 1,1,0,0 read as one little-endian word.
                    checksum += 257;

                    checksum = (checksum << 1) | checksum >> 31;


                    fout.WriteByte(0);
                    fout.WriteByte(0);
                    fout.WriteByte(0);
                    fout.WriteByte(0);

                    checksum = checksum;
                    checksum = (checksum << 1) | checksum >> 31;


                    int tempLarg;
                    
                    tempLarg = toSave.Size.Width;

                    // The scaled width is stored locally and also pushed to padre, so later
                    // getLarghezza calls see it either way.
                    larghezza = tempLarg;

                    if (padre != null)
                    {
                        padre.SetLarghezza(larghezza, false);
                    }


                    checksum += (uint)larghezza;
                    
                    checksum = (checksum << 1) | checksum >> 31;

                    // Little-endian split, e.g. 320 is written as 64, 1, 0, 0.
                    fout.WriteByte(Convert.ToByte((tempLarg) % 256));
                    tempLarg = tempLarg / 256;
                    fout.WriteByte(Convert.ToByte((tempLarg) % 256));
                    tempLarg = tempLarg / 256;
                    fout.WriteByte(Convert.ToByte((tempLarg) % 256));
                    tempLarg = tempLarg / 256;
                    fout.WriteByte(Convert.ToByte(tempLarg));
                    int tempAlt;

                    tempAlt = toSave.Size.Height;

                    altezza = tempAlt;

                    if (padre != null)
                    {
                        // The height update passes the component's own font size back to it.
                        padre.SetAltezza(altezza, false,padre.getFontSize());
                    }

                    checksum += (uint)altezza;

                    checksum = (checksum << 1) | checksum >> 31;

                    fout.WriteByte(Convert.ToByte((tempAlt) % 256));
                    tempAlt = tempAlt / 256;
                    fout.WriteByte(Convert.ToByte((tempAlt) % 256));
                    tempAlt = tempAlt / 256;
                    fout.WriteByte(Convert.ToByte((tempAlt) % 256));
                    tempAlt = tempAlt / 256;
                    fout.WriteByte(Convert.ToByte(tempAlt));

                    fout.WriteByte(0);
                    fout.WriteByte(0);
                    fout.WriteByte(0);
                    fout.WriteByte(0);

                    checksum = checksum;
                    checksum = (checksum << 1) | checksum >> 31;


                        // Pixels go row by row, left to right, as R, G, B and a zero pad byte.
                        for (int riga = 0; riga < toSave.Size.Height; riga++)
                        {
                            for (int colonna = 0; colonna < toSave.Size.Width; colonna++)
                            {
                                Byte rosso = Convert.ToByte(myPixels[colonna, riga].R);
                                Byte verde = Convert.ToByte(myPixels[colonna, riga].G);
                                Byte blu   = Convert.ToByte(myPixels[colonna, riga].B);

                                fout.WriteByte(rosso);
                                fout.WriteByte(verde);
                                fout.WriteByte(blu);
                                fout.WriteByte(0);

                                // Adds the pixel as the word R + G·256 + B·65536, matching a
                                // little-endian read of the four bytes just written. Red 255 alone
                                // adds 255; pure blue 255 adds 16711680.
                                checksum += ((uint)rosso) + (((uint)verde) * 256) + (((uint)blu) * 65536);

                                checksum = (checksum << 1) | (checksum >> 31);

                            }
                        }

                    fout.Close();

                }
                catch
                {
                    // Any failure is only logged with the PLK name, so callers get no error back.
                    VarGlo.tracciaEccezioni("salvaImmagineSuFile " + this.NamePLK + "\r\n");
                }
            }
            else
            {
                VarGlo.tracciaEccezioni("salvaImmagineSuFile nomeImmagineOriginale vuoto\r\n");
            }
        }

    }
}
