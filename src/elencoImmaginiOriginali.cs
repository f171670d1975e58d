/*
 * Keeps one image per key in a SortedList that is static, so every elencoImmaginiOriginali
 * instance shares the same entries. The two file-loading adders read an image and, when the key is
 * already present, keep whichever image has the larger pixel area, replacing the stored one only
 * if the new image is strictly bigger. add(string, Immagine) does the actual insertion, and the
 * other members look up, remove or clear entries by key.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Cfg_x850
{
    public class elencoImmaginiOriginali
    {
        static SortedList al_ImmaginiOriginali = new SortedList();



        /// <summary>
        /// Returns true only when the file was read and its image was stored. Example: an existing
        /// 100x100 image (10000 pixels) is replaced by a new 200x100 one (20000 pixels), while a
        /// new 100x100 one is discarded and the method returns false.
        /// </summary>
        public bool add(string key, string file)
        {

            bool ret = false;
            bool aggiungi = true;
            Immagine imm = new Immagine();

            if (imm.leggiImmagineNonPlkDaFile(file))
            {
                if (al_ImmaginiOriginali.Contains(key))
                {
                    Immagine immVecchia = (Immagine)al_ImmaginiOriginali[key];
                    int dimensioneNuova = imm.myImage.Size.Height * imm.myImage.Size.Width;
                    int dimensioneVecchia = 0;
                    if (immVecchia.myImage != null)
                    {
                        dimensioneVecchia = immVecchia.myImage.Size.Height * immVecchia.myImage.Size.Width;
                        if (dimensioneNuova > dimensioneVecchia)
                        {
                            // The replaced image's copy under the temporary working images folder
                            // is deleted before its entry is removed.
                            string nomeFileStoraggio = VarGlo.vp.temporaryUserPathAndFolderName + "\\.working\\images\\" + immVecchia.getNomeImmagineOriginale();
                            System.IO.File.Delete(nomeFileStoraggio);
                            al_ImmaginiOriginali.Remove(key);
                        }
                        else
                            aggiungi = false;
                    }
                    else
                    {
                        // An entry with no image is logged and dropped, so the new image takes its
                        // place.
                        VarGlo.tracciaEccezioni("elencoImmaginiOriginali myImage = null immagineVecchia = " + immVecchia.getName() + "\r\n");
                        al_ImmaginiOriginali.Remove(key);
                    }
                }
                if (aggiungi)
                {
                    add(key, imm);
                    ret = true;
                }
            }
            return ret;
        }

        /// <summary>
        /// Logs a missing image but stores it anyway. An existing key is left unchanged, so callers
        /// that want replacement must remove it first, as the adders above do.
        /// </summary>
        public void add(string key, Immagine immagine)
        {
            if (immagine.myImage == null)
                VarGlo.tracciaEccezioni("elencoImmaginiOriginali.add immagine senza myImage" + key + "\r\n");


            if (!al_ImmaginiOriginali.Contains(key))
                al_ImmaginiOriginali.Add(key, immagine);
        }
        /// <summary>
        /// Same largest-image rule as add, but with no deletion of the old image's stored file.
        /// </summary>
        public void addPlk(string key, string file)
        {
            bool aggiungi = true;
            PictureBox pb = new PictureBox();
            Immagine imm = new Immagine();

            if (imm.leggiImmaginePlkDaFile(file, key, pb))
            {
                if (al_ImmaginiOriginali.Contains(key))
                {
                    Immagine immVecchia = (Immagine)al_ImmaginiOriginali[key];
                    int dimensioneNuova = imm.myImage.Size.Height * imm.myImage.Size.Width;
                    int dimensioneVecchia = immVecchia.myImage == null ? 0 : immVecchia.myImage.Size.Height * immVecchia.myImage.Size.Width;
                    // A stored entry without an image is always replaced; an equal area keeps the
                    // old one.
                    if (immVecchia.myImage == null || dimensioneNuova > dimensioneVecchia)
                        al_ImmaginiOriginali.Remove(key);
                    else
                        aggiungi = false;
                }
                if (aggiungi)
                {
                    add(key, imm);
                }

            }

        }

        public void clear()
        {
            al_ImmaginiOriginali.Clear();
        }

        public bool contains(string key)
        {
            return (al_ImmaginiOriginali.Contains(key));
        }

        /// <summary>
        /// Expects the key to be present: the SortedList indexer yields null for a missing key, and
        /// the following call then throws. Use contains or get first.
        /// </summary>
        public string getByKey(string key)
        {
            Immagine imm = (Immagine)al_ImmaginiOriginali[key];
            return imm.getNomeImmagineOriginale();
        }

        /// <summary>
        /// Unlike getByKey, this returns null for a missing key.
        /// </summary>
        public Immagine get(string key)
        {
            if (al_ImmaginiOriginali.Contains(key))
                return ((Immagine)al_ImmaginiOriginali[key]);
            else
                return null;
        }
        /// <summary>
        /// Returns whether an entry was actually removed.
        /// </summary>
        public bool remove(string key)
        {
            bool ret = false;
            if (al_ImmaginiOriginali.Contains(key))
            {
                al_ImmaginiOriginali.Remove(key);
                ret = true;
            }
            return ret;
        }
    }
}
