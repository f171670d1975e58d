/*
 * Holds an image's names, size, checksum and dimensions, and moves images between ordinary files
 * in the working images folder and ".plk" files in the working bitmaps folder. Reading a plk loads
 * its bytes and has VarGlo turn them into a temporary PNG. It then takes the width and height from
 * header offsets 12 and 16, shows the picture in a PictureBox, and registers the object in
 * VarGlo.al_ImmaginiOriginali unless a larger image with that name is already there.
 * convertiImmagineInPlk goes the other way: it scales the original file and writes a 24-byte
 * header plus 4 bytes per pixel, building a rotate-left checksum as it goes. Height and width come
 * from the parent Componente when one is set, otherwise from the object's own fields.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace Cfg_x850
{
    public class Immagine
    {
        /// <summary>
        /// Raw bytes of the last plk file read by leggiImmaginePlkDaFile; clone deep-copies them.
        /// </summary>
        byte[] fileBytesimmagine;
        /// <summary>
        /// When set, getAltezza and getLarghezza return this parent's dimensions instead of the
        /// local fields, and convertiImmagineInPlk pushes new dimensions to it.
        /// </summary>
        Componente padre;
        int altezza = 0;
        uint checksum = 0;
        int fileSize = 0;
        int larghezza = 0;
        public System.Drawing.Image myImage = null;
        string name = "";
        string namePlk = "";
        string nomeImmagineOriginale = "";

        public Immagine()
        {

        }

        public Immagine(Componente creatore)
        {
            padre = creatore;
        }

        /// <summary>
        /// Reads the whole file at path to get its size and checksum. If the last 4 bytes, read as
        /// an int, equal the file length, the file carries a trailer and the checksum is the uint
        /// just before it. For a 1000-byte file ending in the value 1000, that checksum is read
        /// from bytes 992 to 995. Otherwise the checksum is computed over every byte. A file
        /// shorter than 4 bytes makes BitConverter throw.
        /// </summary>
        public Immagine(string nome, string path, string NomeImmagineOriginale, Componente creatore)
        {
            name = nome;
            padre = creatore;
            byte[] buffer = System.IO.File.ReadAllBytes(path);

            // fileSize counts the whole file, including any trailer.
            fileSize = buffer.Length;

            int infoDiChecksumPresenti = BitConverter.ToInt32(buffer, fileSize - 4);

            if (infoDiChecksumPresenti != fileSize)
            {
                // Also assigns the checksum field as a side effect, since calcolaChecksumPlk
                // accumulates into it directly.
                checksum = calcolaChecksumPlk(buffer, false);
            }
            else
            {
                checksum = BitConverter.ToUInt32(buffer, fileSize - 8);
            }

            nomeImmagineOriginale = NomeImmagineOriginale;
        }

        public void setPadre(Componente creatore)
        {
            padre = creatore;
        }

        public int getAltezza()
        {
            if (padre != null)
                return padre.getAltezza();

            return altezza;
        }
        public uint getChecksum()
        {
            return checksum;
        }
        public int getFileSize()
        {
            return fileSize;
        }

        public int getLarghezza()
        {
            if (padre != null)
                return padre.getLarghezza();

            return larghezza;
        }

        public String getName()
        {
            return name;
        }
        public String getNamePlk()
        {
            return namePlk;
        }

        public String getNomeImmagineOriginale()
        {
            return nomeImmagineOriginale;
        }

        public void setChecksum(uint value)
        {
            checksum = value;
        }

        public void setFileSize(int value)
        {
            fileSize = value;
        }

        public void setName(string nome)
        {
            name = nome;
        }

        public void setNamePlk(string nome)
        {
            namePlk = nome;
        }

        public void setNomeImmagineOriginale(string value)
        {
            nomeImmagineOriginale = value;
        }

        /// <summary>
        /// Metodo che serve a cloanre un immagine passata per paramtero nel giusto modo
        /// </summary>
        /// <param name="clone">Immagine da clonare</param>
        public void clone(Immagine clone)
        {
            try
            {
                this.altezza = clone.getAltezza();
                this.larghezza = clone.getLarghezza();
                this.checksum = clone.getChecksum();
                this.fileSize = clone.getFileSize();
                this.name = clone.getName();
                this.nomeImmagineOriginale = clone.getNomeImmagineOriginale();
                this.namePlk = clone.getNamePlk();

                if (clone.fileBytesimmagine != null)
                {
                    // Element-by-element copy so the two objects never share the byte array.
                    this.fileBytesimmagine = new byte[clone.fileBytesimmagine.Count()];
                    for (int i = 0; i < clone.fileBytesimmagine.Count(); i++)
                        this.fileBytesimmagine[i] = clone.fileBytesimmagine[i];
                }

                // Overwrites name and nomeImmagineOriginale again with cleaned values and loads
                // myImage from the working images folder.
                this.leggiImmagineNonPlkDaFile(nomeImmagineOriginale);
            }

            catch
            {
                VarGlo.tracciaEccezioni("clone\r\n");
            }
        }

        # region Metodi

        /// <summary>
        /// Splits the file name on '.' and keeps only the first two parts. "logo.png" gives name =
        /// pulisciNomeImmagine("logo") and an original name of that plus ".png", while "a.b.png"
        /// uses "a" and "b". A name without a dot throws IndexOutOfRangeException here. When the
        /// load returns null, the failure is logged, the file is deleted and false is returned.
        /// </summary>
        public Boolean leggiImmagineNonPlkDaFile(string nomeFileCompleto)
        {
            Boolean ret = false;
            string[] nomeDaTagliare = nomeFileCompleto.Split('.');
            name = VarGlo.pulisciNomeImmagine(nomeDaTagliare[0]);
            setNomeImmagineOriginale(name + "." + nomeDaTagliare[1]);

            string pathFileImmagine = VarGlo.vp.temporaryUserPathAndFolderName + "/.working/images/" + nomeFileCompleto;

            myImage = VarGlo.leggiImmagineDaFile(pathFileImmagine);

            if (myImage != null)
                ret = true;
            else
            {
                VarGlo.tracciaEccezioni("leggiImmagineNonPlkDaFile nomeFileCompleto= " + nomeFileCompleto + "\r\n");
                System.IO.File.Delete(pathFileImmagine);
            }
            return ret;
        }
        public Boolean leggiImmaginePlkDaFile(string nomeImmagine, string nomeFilePlk, PictureBox immagine)
        {
            // Passes the fields altezza and larghezza by ref, so the dimensions read from the plk
            // header land in this object's own fields.
            return leggiImmaginePlkDaFile(nomeImmagine, nomeFilePlk, immagine, ref altezza, ref larghezza);
        }

        /// <summary>
        /// Inside this method altezza and larghezza are the ref parameters, not the fields. An
        /// empty image name or a missing plk file returns false, and an empty name leaves the
        /// PictureBox untouched. Any exception during decoding, display or registration is logged
        /// and also yields false.
        /// </summary>
        public Boolean leggiImmaginePlkDaFile(string nomeFilePlk, string nomeImmagine, PictureBox immagine, ref int altezza, ref int larghezza)
        {
            string path;
            string pathFilePlk;
            string pathFilePng;
            string pathFilePngTemporaneo;
            Boolean ret = false;
            if (nomeImmagine != "")
            {
                nomeImmagine = VarGlo.pulisciNomeImmagine(nomeImmagine);

                immagine.Visible = true;
                path = VarGlo.vp.temporaryUserPathAndFolderName + "/.working/";
                pathFilePng = path + "images/" + nomeImmagine + ".png";
                // The decoded image always goes to this fixed temporary name first, so it can be
                // compared with any registered image before it replaces the final PNG.
                pathFilePngTemporaneo = path + "images/confrontoConImmaginePresente.png";
                pathFilePlk = path + "bitmaps/" + nomeFilePlk;

                if (File.Exists(pathFilePlk))
                {
                    try
                    {
                        fileBytesimmagine = File.ReadAllBytes(pathFilePlk);

                        VarGlo.trasformaPLKinPng(fileBytesimmagine, pathFilePngTemporaneo);

                        // Offsets 12 and 16 are the little-endian width and height dwords written
                        // by convertiImmagineInPlk.
                        larghezza = System.BitConverter.ToInt32(fileBytesimmagine, 12);
                        altezza = System.BitConverter.ToInt32(fileBytesimmagine, 16);

                        FileStream fs = new System.IO.FileStream(pathFilePngTemporaneo, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                        
                        System.Drawing.Pen penna = new System.Drawing.Pen(Color.Black);

                        immagine.BackColor = Color.Black;
                        // The stream is closed right after the decode while the same Image stays
                        // in use as the background.
                        myImage = Image.FromStream(fs);
                        fs.Close();

                        immagine.BackgroundImageLayout = ImageLayout.Stretch;
                        immagine.Dock = DockStyle.Fill;
                        immagine.BackgroundImage = myImage;

                        bool sostituisciImmagine = true;
                        // controllo se sto sostiuendo la stessa immagine con una piu piccola,
                        // se cosi fosse lascio immutata l'immagine piu grande
                        if (VarGlo.al_ImmaginiOriginali.contains(nomeImmagine))
                        {
                            Immagine immaCorrente = VarGlo.al_ImmaginiOriginali.get(nomeImmagine);

                            // Compares pixel areas, not width and height separately. An existing
                            // 100x50 image (5000) is replaced by a new 80x80 one (6400), but an
                            // equal or smaller area keeps the existing entry. If the registered
                            // entry has no myImage, this throws and the method returns false.
                            int dimensioneNuova = altezza * larghezza;
                            int dimensioneVecchia = immaCorrente.myImage.Size.Height * immaCorrente.myImage.Size.Width;
                            if (dimensioneNuova > dimensioneVecchia)
                                VarGlo.al_ImmaginiOriginali.remove(nomeImmagine);
                            else
                            {
                                VarGlo.tracciaEccezioni("clone\r\n");
                                sostituisciImmagine = false;
                            }
                        }

                        if (sostituisciImmagine)
                        {
                            // Deleting first lets File.Move succeed, because Move does not
                            // overwrite an existing destination. When the image is not replaced,
                            // the temporary PNG stays behind and is overwritten on the next read.
                            File.Delete(pathFilePng);
                            File.Move(pathFilePngTemporaneo, pathFilePng);


                            VarGlo.al_ImmaginiOriginali.add(nomeImmagine, this);

                            if (!VarGlo.vp.al_Image.Contains(nomeImmagine)) VarGlo.vp.al_Image.Add(nomeImmagine);
                        }

                        // Names are set even when the registered image was kept.
                        name = VarGlo.pulisciNomeImmagine(nomeImmagine);
                        nomeImmagineOriginale = VarGlo.pulisciNomeImmagine(nomeImmagine) + ".png";

                        ret = true;
                    }
                    catch
                    {
                        VarGlo.tracciaEccezioni("Immagine:leggiImmaginePlk nomeImmagine = " + nomeImmagine + "\r\n");
                    }
                }
                else
                {
                    ret = false;
                }
            }
            return ret;
        }

        # region Calcolo Checksum

        /// <summary>
        /// Sums the content one little-endian dword at a time, rotating the running total left by
        /// one bit after each add. With infoPresenti true, the final 8 trailer bytes are left out.
        /// For a 10-byte buffer, two dwords are folded in and bytes 8 and 9 are handled as the
        /// remainder. The result is also stored in the checksum field.
        /// </summary>
        private uint calcolaChecksumPlk(byte[] contenuto, bool infoPresenti)
        {
            checksum = 0;

            // Il CHECKSUM viene calcolato ignorando gli 8 byte che contegono checksum e dimensione.
            int length = contenuto.Length;
            if (infoPresenti) length -= 8;

            int i = 0;
            UInt32 value;

            // DWORD per DWORD..
            for (i = 0; i < length / 4; i++)
            {
                value = BitConverter.ToUInt32(contenuto, i * 4);

                checksum += value;
                checksum = (checksum << 1) | (checksum >> 31);
            }

            // Se il file non è perfettamente di dimensioni multipli di 4 ci sono dei byte da 
            // aggiungere per proseguire il calcolo.

            int byteMancanti = length % 4;
            int pos = length / 4;

            // Remainder bytes are added one at a time with a plain left shift, not a rotate, so
            // the top bit is dropped on each step.
            if (byteMancanti != 0)
            {
                for (int c = 0; c < byteMancanti; c++)
                {
                    checksum += contenuto[pos * 4 + c];
                    checksum <<= 1;
                }
            }
            return checksum;
        }

        #endregion



        // Metodo che serve per fare il resize di immagini che presentano una dimensione
        // diversa dal recuadro in cui devono stare
        public void ResizeAndSaveNonPlk(Stream imgStr, int Width, int Height, String FileName)
        {
            System.Drawing.Image imgNew;
            System.Drawing.Bitmap bmp;

            imgNew = System.Drawing.Image.FromStream(imgStr);
            bmp = new System.Drawing.Bitmap(imgNew, new System.Drawing.Size(Width, Height));

            bmp.Save(FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
        }

        /// <summary>
        /// Loads the original image from the working images folder, scales it to width x height,
        /// and writes it as namePlk.plk in the working bitmaps folder. The checksum field is
        /// updated along the way, but fileSize is not. If the registry holds an entry under this
        /// name, its original file name takes priority. An empty original name is only logged.
        /// </summary>
        public void convertiImmagineInPlk(int width, int height)
        {
            Immagine img = VarGlo.al_ImmaginiOriginali.get(name);
            if (img != null)
            {
                nomeImmagineOriginale = img.getNomeImmagineOriginale();
            }
            if (nomeImmagineOriginale != "")
            {
                try
                {
                    Rectangle dimension;
                    BufferedGraphicsContext currentContext = null;
                    currentContext = new BufferedGraphicsContext();
                    dimension = new Rectangle(0, 0, width, height);

                    BufferedGraphics bufferedGraphics;

                    Graphics currentGraphics = VarGlo.pannelloGlobale.CreateGraphics();
                    
                    bufferedGraphics = currentContext.Allocate(currentGraphics, dimension);

                    string temporaryPath = VarGlo.vp.temporaryUserPathAndFolderName + "/.working/images/";
                    string fileImmaginenomeCompleto;
                    string filePlkNomeCompleto;

                    fileImmaginenomeCompleto = temporaryPath + nomeImmagineOriginale;

                    FileStream fs = new System.IO.FileStream(fileImmaginenomeCompleto, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                    // Copying into a new Bitmap detaches the pixels from the stream; GDI+ needs a
                    // stream to stay open for the life of an image made by Image.FromStream.
                    Image myImage = new Bitmap(Image.FromStream(fs));
                    fs.Close();

                    bufferedGraphics.Graphics.DrawImage(myImage, 0, 0);

                    PictureBox immagine = new PictureBox();

                    immagine.BackgroundImageLayout = ImageLayout.Stretch;
                    immagine.Dock = DockStyle.Fill;
                    immagine.BackgroundImage = myImage;

                    Size size = new Size(width, height);
                    Bitmap newBitMap = new Bitmap(myImage, size);

                    Graphics g = Graphics.FromImage(newBitMap);

                    // Caches every scaled pixel, indexed [x, y], before the file is written.
                    Color[,] pix = new Color[newBitMap.Size.Width, newBitMap.Size.Height];
                    int x2, x, y;

                    for (x2 = 0; x2 < newBitMap.Size.Width; x2++)
                    {
                        for (y = 0; y < newBitMap.Size.Height; y++)
                        {
                            pix[x2, y] = newBitMap.GetPixel(x2, y);
                        }

                    }

                    Color pixel = pix[0, 0];
                    pixel = pix[0, 0];

                    filePlkNomeCompleto = VarGlo.vp.temporaryUserPathAndFolderName + "/.working/bitmaps/" + namePlk + ".plk";

                    System.IO.FileStream sw = new System.IO.FileStream(filePlkNomeCompleto, System.IO.FileMode.Create);

                    // The checksum follows the same dword sequence that is written. Over the
                    // finished file, with no trailer, it matches what calcolaChecksumPlk computes
                    // from the bytes: the leading zero dword leaves 0 unchanged, and the length is
                    // a multiple of 4.
                    checksum = 0;

                    sw.WriteByte(0x00);
                    sw.WriteByte(0x00);
                    sw.WriteByte(0x00);
                    sw.WriteByte(0x00);

                    sw.WriteByte(0x01); //BitsPerPixel
                    sw.WriteByte(0x01); //BytesPerPixel
                    sw.WriteByte(0x00); //Unused = 0
                    sw.WriteByte(0x00); //Compression = 0

                    // The format dword (bytes 01 01 00 00) is folded into the running checksum as
                    // 0x01 + 0x01 * 256 = 257.
                    checksum += 0x01 + 0x01 * 256;
                    checksum = (checksum << 1) | (checksum >> 31);

                    sw.WriteByte(0x00);
                    sw.WriteByte(0x00);
                    sw.WriteByte(0x00);
                    sw.WriteByte(0x00);

                    checksum += 0;
                    checksum = (checksum << 1) | (checksum >> 31);

                    // Width is written as 4 little-endian bytes by repeated % 256 and / 256, so
                    // 300 becomes 2C 01 00 00, at offset 12 where the reader expects it.
                    var lunghezza = larghezza = newBitMap.Size.Width;
                    if (padre != null)
                        padre.SetLarghezza(larghezza, false);

                    checksum += (UInt32)larghezza;
                    checksum = (checksum << 1) | (checksum >> 31);

                    sw.WriteByte(Convert.ToByte(lunghezza % 256));
                    lunghezza = lunghezza / 256;
                    sw.WriteByte(Convert.ToByte(lunghezza % 256));
                    lunghezza = lunghezza / 256;
                    sw.WriteByte(Convert.ToByte(lunghezza % 256));
                    lunghezza = lunghezza / 256;
                    sw.WriteByte(Convert.ToByte(lunghezza));

                    // Height follows at offset 16 in the same little-endian layout, after which
                    // one more zero dword completes the 24-byte header.
                    var altezza2 = altezza = newBitMap.Size.Height;
                    if (padre != null)
                        padre.SetAltezza(altezza, false, padre.getFontSize());

                    checksum += (UInt32)altezza;
                    checksum = (checksum << 1) | (checksum >> 31);
                    sw.WriteByte(Convert.ToByte(altezza2 % 256));
                    altezza2 = altezza2 / 256;
                    sw.WriteByte(Convert.ToByte(altezza2 % 256));
                    altezza2 = altezza2 / 256;
                    sw.WriteByte(Convert.ToByte(altezza2 % 256));
                    altezza2 = altezza2 / 256;
                    sw.WriteByte(Convert.ToByte(altezza2));

                    sw.WriteByte(0x00);
                    sw.WriteByte(0x00);
                    sw.WriteByte(0x00);
                    sw.WriteByte(0x00);

                    checksum += 0x00;
                    checksum = (checksum << 1) | (checksum >> 31);

                    // Pixels are written row by row, each as R, G, B and a zero byte, so alpha is
                    // dropped. The checksum adds the same dword value, R + G*256 + B*65536.
                    for (y = 0; y < newBitMap.Size.Height; y++)
                    {
                        for (x = 0; x < newBitMap.Size.Width; x++)
                        {
                            var R = Convert.ToByte(pix[x, y].R);
                            var G = Convert.ToByte(pix[x, y].G);
                            var B = Convert.ToByte(pix[x, y].B);

                            sw.WriteByte(R);
                            sw.WriteByte(G);
                            sw.WriteByte(B);
                            sw.WriteByte(0x00);

                            checksum += R + (G * 256u) + (B * 256u * 256u);
                            checksum = (checksum << 1) | (checksum >> 31);
                        }
                    }

                    sw.Close();
                }
                catch
                {
                    VarGlo.tracciaEccezioni("salvaImmagineSuFile " + name + "\r\n");
                }
            }
            else
            {
                VarGlo.tracciaEccezioni("salvaImmagineSuFile nomeImmagineOriginale vuoto\r\n");
            }
        }
        # endregion

        /// <summary>
        /// Returns true only when height, width and checksum all match. This object's own fields
        /// are compared with the other object's getters, which return its parent's dimensions when
        /// it has a parent.
        /// </summary>
        public bool confrontaSeUguali(Immagine confronto)
        {
            bool risp = false;

            if (this.altezza == confronto.getAltezza() && this.larghezza == confronto.getLarghezza() && this.checksum == confronto.getChecksum())
                risp = true;

            return risp;
        }
    }
}
