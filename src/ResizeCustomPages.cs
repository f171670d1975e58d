// Adatta le pagine custom di un progetto importato alla pagina del modello attuale: rilette, i componenti fuori misura rientrano nella pagina, poi sono riscritte.
using System;

namespace Cfg_x850
{
    public class ResizeCustomPages
    {
        private GetLogicPrjManager project;

        public void connectPrj(GetLogicPrjManager prj)
        {
            project = prj;
        }

        /// <summary>
        /// La lettura (Componente.leggiDimensione) porta dentro la pagina ogni componente che ne
        /// esce; la scrittura salva il risultato in custom_page.csv.
        /// </summary>
        public void ConversionView()
        {
            VarGlo.gestoreVarGloPagine.collegaProject(project);
            VarGlo.gestoreVarGloPagine.leggiPagine(project.vp.temporaryUserPathAndFolderName + "/.working/retained/custom_page.csv");
            VarGlo.gestoreVarGloPagine.scriviPagine(true);
            VarGlo.gestoreVarGloPagine.undoReset();
        }
    }
}
