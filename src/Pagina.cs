/*
 * Keeps the ordered list of components that make up one page and moves them between a
 * semicolon-separated text format, a WinForms Panel and the shared editor state in
 * VarGlo.gestoreVarGloPagine. leggiPaginaDaFile builds components from consecutive lines until it
 * reaches the page-number record. selezionaPagina shows the list in a panel, and the save methods
 * write it back. List order is the stacking order: bringToFront puts a component at index 0, and
 * sendToBack moves it to the end while keeping the full-screen background image last of all.
 * Rectangle selection shares one selection list across pages. aggiungiComponenteNuovo refuses new
 * components beyond fixed per-type counts, and systemObyectUsati allows each system-button code
 * only once per page.
 */
using Cfg_x850.Dialogs;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
namespace Cfg_x850
{
  internal class Pagina
  {
    /// <summary>
    /// Components of the page, in stacking order: index 0 is the one drawn in front (see
    /// bringToFront and selezionaPagina). It is public, so other code may change it directly.
    /// </summary>
    public ArrayList elencoComponenti = new ArrayList();
    /// <summary>
    /// Filled by duplicaElencoComponenti with a snapshot of elencoComponenti, keyed by each
    /// component's int position at the time of the call.
    /// </summary>
    private SortedList elencoEditDaSistemare = new SortedList();
    private SortedList elencoStringhe = new SortedList();
    /// <summary>
    /// Replaced by a shallow clone of elencoStringhe in duplicaElencoComponenti, so later changes
    /// to either list do not show in the other.
    /// </summary>
    private SortedList elencoStringheDaSistemare = new SortedList();
    /// <summary>
    /// Codes of the system buttons already on this page, as strings: field 13 of a "136" record, or
    /// the literal code passed to cp_System. They are added on load and on creation and removed in
    /// cancellaComponente, so each code appears at most once per page.
    /// </summary>
    public ArrayList systemObyectUsati = new ArrayList();

    public Pagina()
    {
    }

    /// <summary>
    /// Writes from the last list entry down to index 0, so the back-most component is written
    /// first. A failing component does not stop the loop: every component still gets its turn, and
    /// the result is false if any salvaSuFile returned false. An empty page returns true.
    /// </summary>
    public bool salvaPaginaSuFile(StreamWriter sw, bool salvaImmagine)
    {
      bool flag = true;
      if (this.elencoComponenti.Count > 0)
      {
        for (int index = this.elencoComponenti.Count - 1; index >= 0; --index)
        {
          Componente elencoComponenti = (Componente) this.elencoComponenti[index];
          if (!elencoComponenti.salvaSuFile(sw, salvaImmagine))
            flag = false;
        }
      }
      return flag;
    }

    /// <summary>
    /// Uses the same back-to-front order as salvaPaginaSuFile, but gives no success result.
    /// </summary>
    public void salvaImmagini()
    {
      if (this.elencoComponenti.Count<= 0)
        return;
      for (int index = this.elencoComponenti.Count - 1; index >= 0; --index)
      {
        Componente elencoComponenti = (Componente) this.elencoComponenti[index];
        elencoComponenti.salvaImmagini();
      }
    }

    /// <summary>
    /// Reads records from linee starting at index n and advances the caller's n past every line it
    /// consumes, including the line that ends the page. Reading stops at a "130" record with a
    /// non-empty field 2, at a null array entry, or at the end of the array. The return value is
    /// that field 2 value (the page number). It is "" when no such record was reached or when an
    /// exception occurred.
    /// </summary>
    public string leggiPaginaDaFile(ref string[] linee, ref int n)
    {
      string str1 = "";
      bool flag = true;
      string str2 = "";
      string[] strArray1 = (string[]) null;
      cp_DataView cpDataView = (cp_DataView) null;
      cp_DataSet cpDataSet = (cp_DataSet) null;
      cp_EditText cpEditText = (cp_EditText) null;
      cp_TextTestoFisso cpTextTestoFisso = (cp_TextTestoFisso) null;
      cp_Note cpNote = (cp_Note) null;
      cp_Button cpButton = (cp_Button) null;
      cp_Progress cpProgress = (cp_Progress) null;
      cp_Image cpImage = (cp_Image) null;
      cp_Led cpLed = (cp_Led) null;
      cp_System cpSystem = (cp_System) null;
      try
      {
        // The loop keeps going while no page number has been found. A "130" line whose field 2 is
        // empty leaves str1 empty, so reading goes on to the next line.
        while (string.IsNullOrEmpty(str1) && flag && n < linee.Length)
        {
          string[] strArray2 = linee;
          int index1 = n;
          int num = index1 + 1;
          n = num;
          int index2 = index1;
          // The line is read before n moves on: with n = 5 it reads linee[5] and leaves n = 6. A
          // line that later throws has therefore already been consumed.
          string str3 = strArray2[index2];
          if (str3 != null)
          {
            // Field 0 is the record code. Codes not listed in the switch are skipped without any
            // effect other than advancing n.
            strArray1 = str3.Split(';');
            string key = strArray1[0];
            if (key != null)
            {
              switch (key)
              {
                case "130":
                  str1 = strArray1[2];
                  break;
                case "131":
                  // For "131" records, field 13 picks the component class. Values other than 2, 3,
                  // 5, 6 and 7 add nothing. A line with fewer than 14 fields throws, and the catch
                  // below handles it.
                  switch (strArray1[13])
                  {
                    case "2":
                      cpDataView = new cp_DataView(strArray1, VarGlo.gestoreVarGloPagine);
                      this.elencoComponenti.Add((object)cpDataView);
                      break;
                    case "3":
                      cpDataSet = new cp_DataSet(strArray1, VarGlo.gestoreVarGloPagine);
                      this.elencoComponenti.Add((object)cpDataSet);
                      break;
                    case "5":
                      cpEditText = new cp_EditText(strArray1, VarGlo.gestoreVarGloPagine);
                      this.elencoComponenti.Add((object)cpEditText);
                      break;
                    case "6":
                      cpTextTestoFisso = new cp_TextTestoFisso(strArray1, VarGlo.gestoreVarGloPagine);
                      this.elencoComponenti.Add((object)cpTextTestoFisso);
                      break;
                    case "7":
                      cpNote = new cp_Note(strArray1, VarGlo.gestoreVarGloPagine);
                      this.elencoComponenti.Add((object)cpNote);
                      break;
                  }

                  break;
                case "132":
                  cpButton = new cp_Button(strArray1, VarGlo.gestoreVarGloPagine);
                  this.elencoComponenti.Add((object)cpButton);
                  break;
                case "133":
                  cpProgress = new cp_Progress(strArray1, VarGlo.gestoreVarGloPagine);
                  this.elencoComponenti.Add((object)cpProgress);
                  break;
                case "134":
                  cpImage = new cp_Image(strArray1, VarGlo.gestoreVarGloPagine);
                  // Images are inserted at index 0, the front of the list, while every other type
                  // is appended.
                  this.elencoComponenti.Insert(0, (object)cpImage);
                  break;
                case "135":
                  cpLed = new cp_Led(strArray1, VarGlo.gestoreVarGloPagine);
                  this.elencoComponenti.Add((object)cpLed);
                  break;
                case "136":
                  // A second "136" record with a code already present in systemObyectUsati is
                  // dropped, so the first occurrence wins.
                  if (!this.systemObyectUsati.Contains((object)strArray1[13]))
                  {
                    cpSystem = new cp_System(strArray1, VarGlo.gestoreVarGloPagine);
                    this.elencoComponenti.Add((object)cpSystem);
                    this.systemObyectUsati.Add((object)strArray1[13]);
                    break;
                  }
                  break;
              }
            }
          }
          else
            flag = false;
        }
      }
      catch
      {
        // Logs the page number read so far, then returns "". Components created before the failure
        // stay in elencoComponenti.
        VarGlo.tracciaEccezioni(string.Format("Page Page:leggiPaginaDaFile numeroPagina = {0}\r\n", (object) str1));
        str1 = "";
      }
      return str1;
    }

    /// <summary>
    /// Empties the panel, then adds each component's panel in list order and refreshes it. In
    /// WinForms, index 0 of a Controls collection is on top, so list index 0 ends up in front.
    /// After that, the shared manager updates its image index and checks overlaps, and the panel is
    /// redrawn. As written, the result is the initial false.
    /// </summary>
    public bool selezionaPagina(Panel panelPagina)
    {
      bool flag = false;
      if (panelPagina != null)
        panelPagina.Controls.Clear();

      for (int index = 0; index < this.elencoComponenti.Count; ++index)
      {
        Componente elencoComponenti = (Componente) this.elencoComponenti[index];
        panelPagina.Controls.Add((Control) elencoComponenti.getPanel());
        elencoComponenti.refresh();
      }

      VarGlo.gestoreVarGloPagine.spostaIndCodaImmagini(false);

      VarGlo.gestoreVarGloPagine.verificaSovrapposizioni();

      panelPagina.Refresh();
      return flag;
    }

    /// <summary>
    /// Clears the selection look on this page's components only. The shared elementiSelezionati
    /// list is left unchanged.
    /// </summary>
    public void deselezionaTutto()
    {
      for (int index = 0; index < this.elencoComponenti.Count; ++index)
        ((Componente) this.elencoComponenti[index]).controllaSelezione(false);
    }

    /// <summary>
    /// Selects exactly the components that lie fully inside the rectangle and deselects the rest,
    /// using the selection list shared through gestoreVarGloPagine. The left and top edges are
    /// inclusive and the right and bottom edges exclusive. For example, with minX = 10 and maxX =
    /// 100, a component at X = 10 with width 89 ends at 99 and is selected, but with width 90 it
    /// ends at 100 and is not.
    /// </summary>
    public void selezionaInRettangolo(int minX, int minY, int maxX, int maxY)
    {
      bool flag = true;
      try
      {
        // paginaElementiSelezionati records which page owns the shared selection. An empty
        // selection is simply claimed for the current page.
        if (VarGlo.gestoreVarGloPagine.elementiSelezionati.Count == 0)
        {
          VarGlo.gestoreVarGloPagine.paginaElementiSelezionati = VarGlo.gestoreVarGloPagine.paginaSelezionata;
        }
        else
        {
          // A selection that belongs to another page is cleared first, so the shared list never
          // mixes components from two pages.
          if (VarGlo.gestoreVarGloPagine.paginaElementiSelezionati != VarGlo.gestoreVarGloPagine.paginaSelezionata)
          {
            VarGlo.gestoreVarGloPagine.deselezionaTutto();
            VarGlo.gestoreVarGloPagine.paginaElementiSelezionati = VarGlo.gestoreVarGloPagine.paginaSelezionata;
          }
        }
        // flag stays true only when the selection was empty before this call (including just after
        // the clear above). Only then is the result reordered at the end.
        if (VarGlo.gestoreVarGloPagine.elementiSelezionati.Count != 0)
          flag = false;
        for (int index = 0; index < this.elencoComponenti.Count; ++index)
        {
          Componente elencoComponenti = (Componente) this.elencoComponenti[index];
          // Each component is tested on its own. Components inside are added once, guarded by
          // Contains, and components outside are removed, so the rectangle replaces this page's
          // earlier selection rather than adding to it.
          if (elencoComponenti.getPosX() >= minX && elencoComponenti.getPosY() >= minY && elencoComponenti.getPosX() + elencoComponenti.getLarghezza() < maxX && elencoComponenti.getPosY() + elencoComponenti.getAltezza() < maxY)
          {
            elencoComponenti.controllaSelezione(true);
            if (!VarGlo.gestoreVarGloPagine.elementiSelezionati.Contains((object)elencoComponenti))
              VarGlo.gestoreVarGloPagine.elementiSelezionati.Add((object)elencoComponenti);
          }
          else
          {
            elencoComponenti.controllaSelezione(false);
            if (VarGlo.gestoreVarGloPagine.elementiSelezionati.Contains((object)elencoComponenti))
              VarGlo.gestoreVarGloPagine.elementiSelezionati.Remove((object)elencoComponenti);
          }
        }
        // When a fresh selection holds more than one component, it is reordered so the leftmost
        // one comes first, with ties going to the smallest Y. The others keep their relative
        // order.
        if (flag && VarGlo.gestoreVarGloPagine.elementiSelezionati.Count > 1)
        {
          Componente elementiSelezionati1 = (Componente) VarGlo.gestoreVarGloPagine.elementiSelezionati[0];
          if (VarGlo.gestoreVarGloPagine.elementiSelezionati.Count > 1)
          {
            for (int index = 1; index < VarGlo.gestoreVarGloPagine.elementiSelezionati.Count; ++index)
            {
              Componente elementiSelezionati2 = (Componente) VarGlo.gestoreVarGloPagine.elementiSelezionati[index];
              // Example: selected A(50,20), B(10,40), C(10,5). The first pick is A. B has X 10 <
              // 50, so B is picked. C has the same X as B and Y 5 < 40, so C is picked. The result
              // is [C, A, B].
              if (elementiSelezionati2.getPosX() < elementiSelezionati1.getPosX() || elementiSelezionati2.getPosX() == elementiSelezionati1.getPosX() && elementiSelezionati2.getPosY() < elementiSelezionati1.getPosY())
                elementiSelezionati1 = elementiSelezionati2;
            }
            ArrayList arrayList = new ArrayList();
            arrayList.Add((object) elementiSelezionati1);
            for (int index = 0; index < VarGlo.gestoreVarGloPagine.elementiSelezionati.Count; ++index)
            {
              elementiSelezionati1 = (Componente) VarGlo.gestoreVarGloPagine.elementiSelezionati[index];
              if (!arrayList.Contains((object)elementiSelezionati1))
                arrayList.Add((object)elementiSelezionati1);
            }
            // The manager gets a new ArrayList instance. Code still holding the previous list
            // reference will not see the new order.
            VarGlo.gestoreVarGloPagine.elementiSelezionati = arrayList;
          }
        }
      }
      catch
      {
        // On an exception the selection may be left partly updated. Only a trace entry is written.
        VarGlo.tracciaEccezioni("selezionaInRettangolo\r\n");
      }
    }

    /// <summary>
    /// Takes a snapshot of the current components keyed by position, 0 to Count-1. It also copies
    /// elencoStringhe with SortedList.Clone, which copies only the list, not the objects in it.
    /// </summary>
    public void duplicaElencoComponenti()
    {
      this.elencoEditDaSistemare.Clear();
      for (int index = 0; index < this.elencoComponenti.Count; ++index)
        this.elencoEditDaSistemare.Add((object) index, this.elencoComponenti[index]);
      this.elencoStringheDaSistemare.Clear();
      // The Clear above empties the old instance, and this line then replaces it with the clone.
      this.elencoStringheDaSistemare = (SortedList) this.elencoStringhe.Clone();
    }

    /// <summary>
    /// Creates a component of the requested type at (posX, posY), but only while the page is under
    /// that type's limit. Buttons and LEDs are limited to 20, images to 10 and progress bars to 16.
    /// Data views, data sets, edit texts, fixed texts and notes share one limit of 40 combined.
    /// Each system-button type is allowed once per page. If nothing can be created, a message is
    /// shown and null is returned.
    /// </summary>
    public Componente aggiungiComponenteNuovo(int posX, int posY, TIPO_COMPONENTE tipo, Panel panel)
    {
      int num = 0;
      string messaggio = "";
      Componente componente1 = (Componente) null;
      switch (tipo)
      {
        case TIPO_COMPONENTE.BUTTON:
          // Each case first loads its refusal message through VarGlo.vp.getString. The message is
          // only shown if the component is not created.
          messaggio = VarGlo.vp.getString("getView.noAddButtton");
          if (this.numeroComponentiDiTipo(TIPO_COMPONENTE.BUTTON) < 20)
          {
            componente1 = (Componente) new cp_Button(posX, posY, VarGlo.gestoreVarGloPagine);
            break;
          }
          break;
        case TIPO_COMPONENTE.DATA_SET:
          messaggio = VarGlo.vp.getString("getView.noAddDataSet");
          // The five text-like types are counted together. With 39 of them already on the page,
          // num = 39 and one more is created. With 40, every one of these types is refused.
          num = this.numeroComponentiDiTipo(TIPO_COMPONENTE.DATA_VIEW) + this.numeroComponentiDiTipo(TIPO_COMPONENTE.EDIT_TEXT) + this.numeroComponentiDiTipo(TIPO_COMPONENTE.DATA_SET) + this.numeroComponentiDiTipo(TIPO_COMPONENTE.TEXT) + this.numeroComponentiDiTipo(TIPO_COMPONENTE.NOTE);
          if (num < 40)
          {
            componente1 = (Componente) new cp_DataSet(posX, posY, VarGlo.gestoreVarGloPagine);
            break;
          }
          break;
        case TIPO_COMPONENTE.EDIT_TEXT:
          messaggio = VarGlo.vp.getString("getView.noAddEdit");
          num = this.numeroComponentiDiTipo(TIPO_COMPONENTE.DATA_VIEW) + this.numeroComponentiDiTipo(TIPO_COMPONENTE.EDIT_TEXT) + this.numeroComponentiDiTipo(TIPO_COMPONENTE.DATA_SET) + this.numeroComponentiDiTipo(TIPO_COMPONENTE.TEXT) + this.numeroComponentiDiTipo(TIPO_COMPONENTE.NOTE);
          if (num < 40)
          {
            componente1 = (Componente) new cp_EditText(posX, posY, VarGlo.gestoreVarGloPagine);
            break;
          }
          break;
        case TIPO_COMPONENTE.IMAGE:
          messaggio = VarGlo.vp.getString("getView.noAddImage");
          if (this.numeroComponentiDiTipo(TIPO_COMPONENTE.IMAGE) < 10)
          {
            componente1 = (Componente) new cp_Image(posX, posY, VarGlo.gestoreVarGloPagine);
            break;
          }
          break;
        case TIPO_COMPONENTE.LED:
          messaggio = VarGlo.vp.getString("getView.noAddLed");
          if (this.numeroComponentiDiTipo(TIPO_COMPONENTE.LED) < 20)
          {
            componente1 = (Componente) new cp_Led(posX, posY, VarGlo.gestoreVarGloPagine);
            break;
          }
          break;
        case TIPO_COMPONENTE.PROGRESS:
          messaggio = VarGlo.vp.getString("getView.noAddProgress");
          if (this.numeroComponentiDiTipo(TIPO_COMPONENTE.PROGRESS) < 16)
          {
            componente1 = (Componente) new cp_Progress(posX, posY, VarGlo.gestoreVarGloPagine);
            break;
          }
          break;
        case TIPO_COMPONENTE.TEXT:
          messaggio = VarGlo.vp.getString("getView.noAddText");
          num = this.numeroComponentiDiTipo(TIPO_COMPONENTE.DATA_VIEW) + this.numeroComponentiDiTipo(TIPO_COMPONENTE.EDIT_TEXT) + this.numeroComponentiDiTipo(TIPO_COMPONENTE.DATA_SET) + this.numeroComponentiDiTipo(TIPO_COMPONENTE.TEXT) + this.numeroComponentiDiTipo(TIPO_COMPONENTE.NOTE);
          if (num < 40)
          {
            componente1 = (Componente) new cp_TextTestoFisso(posX, posY, VarGlo.gestoreVarGloPagine);
            break;
          }
          break;
        case TIPO_COMPONENTE.DATA_VIEW:
          messaggio = VarGlo.vp.getString("getView.noAddDataView");
          num = this.numeroComponentiDiTipo(TIPO_COMPONENTE.DATA_VIEW) + this.numeroComponentiDiTipo(TIPO_COMPONENTE.EDIT_TEXT) + this.numeroComponentiDiTipo(TIPO_COMPONENTE.DATA_SET) + this.numeroComponentiDiTipo(TIPO_COMPONENTE.TEXT) + this.numeroComponentiDiTipo(TIPO_COMPONENTE.NOTE);
          if (num < 40)
          {
            componente1 = (Componente) new cp_DataView(posX, posY, VarGlo.gestoreVarGloPagine);
            break;
          }
          break;
        case TIPO_COMPONENTE.NOTE:
          messaggio = VarGlo.vp.getString("getView.noAddNote");
          num = this.numeroComponentiDiTipo(TIPO_COMPONENTE.DATA_VIEW) + this.numeroComponentiDiTipo(TIPO_COMPONENTE.EDIT_TEXT) + this.numeroComponentiDiTipo(TIPO_COMPONENTE.DATA_SET) + this.numeroComponentiDiTipo(TIPO_COMPONENTE.TEXT) + this.numeroComponentiDiTipo(TIPO_COMPONENTE.NOTE);
          if (num < 40)
          {
            componente1 = (Componente) new cp_Note(posX, posY, VarGlo.gestoreVarGloPagine);
            break;
          }
          break;
        case TIPO_COMPONENTE.CHANGE_PAGE_START_PROG:
          messaggio = VarGlo.vp.getString("getView.noAddStartProgramButton");
          // Each system-button type maps to a fixed code string that is passed to cp_System and
          // recorded in systemObyectUsati. Adding the same type again finds the code and is
          // refused.
          if (!this.systemObyectUsati.Contains((object) "7"))
          {
            componente1 = (Componente) new cp_System(posX, posY, "7", VarGlo.gestoreVarGloPagine);
            this.systemObyectUsati.Add((object) "7");
            break;
          }
          break;
        case TIPO_COMPONENTE.CHANGE_PAGE_MENU:
          messaggio = VarGlo.vp.getString("getView.noAddCallMenuPageButton");
          if (!this.systemObyectUsati.Contains((object) "8"))
          {
            componente1 = (Componente) new cp_System(posX, posY, "8", VarGlo.gestoreVarGloPagine);
            this.systemObyectUsati.Add((object) "8");
            break;
          }
          break;
        case TIPO_COMPONENTE.CHANGE_PAGE_PID2:
          messaggio = VarGlo.vp.getString("getView.noAddCallPid2PageButton");
          if (!this.systemObyectUsati.Contains((object) "9"))
          {
            componente1 = (Componente) new cp_System(posX, posY, "9", VarGlo.gestoreVarGloPagine);
            this.systemObyectUsati.Add((object) "9");
            break;
          }
          break;
        case TIPO_COMPONENTE.CHANGE_PAGE_PID1:
          messaggio = VarGlo.vp.getString("getView.noAddCallPid1PageButton");
          if (!this.systemObyectUsati.Contains((object) "10"))
          {
            componente1 = (Componente) new cp_System(posX, posY, "10", VarGlo.gestoreVarGloPagine);
            this.systemObyectUsati.Add((object) "10");
            break;
          }
          break;
        case TIPO_COMPONENTE.CHANGE_PAGE_DATE_TIME:
          messaggio = VarGlo.vp.getString("getView.noAddCallDateTimePageButton");
          if (!this.systemObyectUsati.Contains((object) "11"))
          {
            componente1 = (Componente) new cp_System(posX, posY, "11", VarGlo.gestoreVarGloPagine);
            this.systemObyectUsati.Add((object) "11");
            break;
          }
          break;
        case TIPO_COMPONENTE.CHANGE_PAGE_TREND:
          messaggio = VarGlo.vp.getString("getView.noAddCallTrendPageButton");
          if (!this.systemObyectUsati.Contains((object) "12"))
          {
            componente1 = (Componente) new cp_System(posX, posY, "12", VarGlo.gestoreVarGloPagine);
            this.systemObyectUsati.Add((object) "12");
            break;
          }
          break;
        case TIPO_COMPONENTE.CHANGE_PAGE_ALARM:
          messaggio = VarGlo.vp.getString("getView.noAddCallActiveAlarmPageButton");
          if (!this.systemObyectUsati.Contains((object) "1"))
          {
            componente1 = (Componente) new cp_System(posX, posY, "1", VarGlo.gestoreVarGloPagine);
            this.systemObyectUsati.Add((object) "1");
            break;
          }
          break;
        case TIPO_COMPONENTE.CHANGE_PAGE_USB_EXP:
          messaggio = VarGlo.vp.getString("getView.noAddCallUsbExportPageButton");
          if (!this.systemObyectUsati.Contains((object) "13"))
          {
            componente1 = (Componente) new cp_System(posX, posY, "13", VarGlo.gestoreVarGloPagine);
            this.systemObyectUsati.Add((object) "13");
            break;
          }
          break;
        case TIPO_COMPONENTE.CHANGE_PAGE_PROG:
          messaggio = VarGlo.vp.getString("getView.noAddPage");
          if (!this.systemObyectUsati.Contains((object) "14"))
          {
            componente1 = (Componente) new cp_System(posX, posY, "14", VarGlo.gestoreVarGloPagine);
            this.systemObyectUsati.Add((object) "14");
            break;
          }
          break;
        case TIPO_COMPONENTE.CHANGE_PAGE_STEP:
          messaggio = VarGlo.vp.getString("getView.noAddCallEditStepProgramPageButton");
          if (!this.systemObyectUsati.Contains((object) "15"))
          {
            componente1 = (Componente) new cp_System(posX, posY, "15", VarGlo.gestoreVarGloPagine);
            this.systemObyectUsati.Add((object) "15");
            break;
          }
          break;
        case TIPO_COMPONENTE.CHANGE_PAGE_WCLOCK:
          messaggio = VarGlo.vp.getString("getView.noAddCallWeeklyClockPageButton");
          if (!this.systemObyectUsati.Contains((object) "16"))
          {
            componente1 = (Componente) new cp_System(posX, posY, "16", VarGlo.gestoreVarGloPagine);
            this.systemObyectUsati.Add((object) "16");
            break;
          }
          break;
        case TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM1:
          messaggio = VarGlo.vp.getString("getView.noAddCallCustomPage1Button");
          if (!this.systemObyectUsati.Contains((object) "2"))
          {
            componente1 = (Componente) new cp_System(posX, posY, "2", VarGlo.gestoreVarGloPagine);
            this.systemObyectUsati.Add((object) "2");
            break;
          }
          break;
        case TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM2:
          messaggio = VarGlo.vp.getString("getView.noAddCallCustomPage2Button");
          if (!this.systemObyectUsati.Contains((object) "3"))
          {
            componente1 = (Componente) new cp_System(posX, posY, "3", VarGlo.gestoreVarGloPagine);
            this.systemObyectUsati.Add((object) "3");
            break;
          }
          break;
        case TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM3:
          messaggio = VarGlo.vp.getString("getView.noAddCallCustomPage3Button");
          if (!this.systemObyectUsati.Contains((object) "4"))
          {
            componente1 = (Componente) new cp_System(posX, posY, "4", VarGlo.gestoreVarGloPagine);
            this.systemObyectUsati.Add((object) "4");
            break;
          }
          break;
        case TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM4:
          messaggio = VarGlo.vp.getString("getView.noAddCallCustomPage4Button");
          if (!this.systemObyectUsati.Contains((object) "5"))
          {
            componente1 = (Componente) new cp_System(posX, posY, "5", VarGlo.gestoreVarGloPagine);
            this.systemObyectUsati.Add((object) "5");
            break;
          }
          break;
        case TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM5:
          messaggio = VarGlo.vp.getString("getView.noAddCallCustomPage5Button");
          if (!this.systemObyectUsati.Contains((object) "6"))
          {
            componente1 = (Componente) new cp_System(posX, posY, "6", VarGlo.gestoreVarGloPagine);
            this.systemObyectUsati.Add((object) "6");
            break;
          }
          break;
        case TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM6:
          messaggio = VarGlo.vp.getString("getView.noAddCallCustomPage6Button");
          if (!this.systemObyectUsati.Contains((object) "17"))
          {
            componente1 = (Componente) new cp_System(posX, posY, "17", VarGlo.gestoreVarGloPagine);
            this.systemObyectUsati.Add((object) "17");
            break;
          }
          break;
        case TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM7:
          messaggio = VarGlo.vp.getString("getView.noAddCallCustomPage7Button");
          if (!this.systemObyectUsati.Contains((object) "18"))
          {
            componente1 = (Componente) new cp_System(posX, posY, "18", VarGlo.gestoreVarGloPagine);
            this.systemObyectUsati.Add((object) "18");
            break;
          }
          break;
        case TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM8:
          messaggio = VarGlo.vp.getString("getView.noAddCallCustomPage8Button");
          if (!this.systemObyectUsati.Contains((object) "19"))
          {
            componente1 = (Componente) new cp_System(posX, posY, "19", VarGlo.gestoreVarGloPagine);
            this.systemObyectUsati.Add((object) "19");
            break;
          }
          break;
        case TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM9:
          messaggio = VarGlo.vp.getString("getView.noAddCallCustomPage9Button");
          if (!this.systemObyectUsati.Contains((object) "20"))
          {
            componente1 = (Componente) new cp_System(posX, posY, "20", VarGlo.gestoreVarGloPagine);
            this.systemObyectUsati.Add((object) "20");
            break;
          }
          break;
        case TIPO_COMPONENTE.CHANGE_PAGE_CUSTOM10:
          messaggio = VarGlo.vp.getString("getView.noAddCallCustomPage10Button");
          if (!this.systemObyectUsati.Contains((object) "21"))
          {
            componente1 = (Componente) new cp_System(posX, posY, "21", VarGlo.gestoreVarGloPagine);
            this.systemObyectUsati.Add((object) "21");
            break;
          }
          break;
      }
      // A new component is appended to the end of the list and its panel is added to the given
      // panel. A type that matches no case leaves componente1 null with messaggio "", so it also
      // goes through the dialog branch.
      if (componente1 != null)
      {
        this.elencoComponenti.Add((object) componente1);
        panel.Controls.Add((Control) componente1.getPanel());
      }
      else
      {
        // Shows the refusal message as a modal dialog and blocks until it is closed. The dialog
        // result is not used.
        DialogResult dialogResult = new FormMessaggio(messaggio).ShowDialog();
      }
      return componente1;
    }

    /// <summary>
    /// Removes the component's panel from the given panel and takes the component out of the list.
    /// For CHANGE_PAGE components it also frees their code in systemObyectUsati, so the same system
    /// button can be created again.
    /// </summary>
    public void cancellaComponente(Panel panel, Componente componente)
    {
      panel.Controls.Remove((Control) componente.pannello);
      if (componente.getTipoComponenteTipo() == TIPO_COMPONENTE.CHANGE_PAGE)
        this.systemObyectUsati.Remove((object) componente.systemTipo);
      this.elencoComponenti.Remove((object) componente);
    }

    /// <summary>
    /// Counts components whose tipoComponente field equals the requested type exactly. An empty
    /// page gives 0. The creation limits in aggiungiComponenteNuovo depend on this count.
    /// </summary>
    public int numeroComponentiDiTipo(TIPO_COMPONENTE componenteCercato)
    {
      int num = 0;
      if (this.elencoComponenti.Count > 0)
      {
        for (int index = this.elencoComponenti.Count - 1; index >= 0; --index)
        {
          Componente elencoComponenti = (Componente) this.elencoComponenti[index];
          if (elencoComponenti.tipoComponente == componenteCercato)
            ++num;
        }
      }
      return num;
    }

    /// <summary>
    /// Moves the component to index 0 of the list and raises its panel, so the list order and the
    /// on-screen stacking stay the same.
    /// </summary>
    public void bringToFront(Componente componente)
    {
      this.elencoComponenti.Remove((object) componente);
      this.elencoComponenti.Insert(0, (object) componente);
      componente.pannello.BringToFront();
    }

    /// <summary>
    /// Moves the component to the end of the list and lowers its panel. The background image, if
    /// any, is then moved back to the very end and lowered again, so it always stays behind every
    /// other component.
    /// </summary>
    public void sendToBack(Componente componente)
    {
      this.elencoComponenti.Remove((object) componente);
      this.elencoComponenti.Add((object) componente);
      componente.pannello.SendToBack();
      Componente immagineSfondo = this.getImmagineSfondo();
      if (immagineSfondo == null)
        return;
      this.elencoComponenti.Remove((object) immagineSfondo);
      this.elencoComponenti.Add((object) immagineSfondo);
      immagineSfondo.pannello.SendToBack();
    }

    /// <summary>
    /// Scans from the end of the list for an IMAGE component that covers the page as a background:
    /// placed at (2,2) with width VarGlo.maxX() - 3 and height VarGlo.maxY() - 3. For example, if
    /// maxX() is 480 the width must be 477. It returns the first match found from the end, or null
    /// when none matches.
    /// </summary>
    public Componente getImmagineSfondo()
    {
      Componente componente = (Componente) null;
      if (this.elencoComponenti.Count > 0)
      {
        for (int index = this.elencoComponenti.Count - 1; index >= 0; --index)
        {
          componente = (Componente) this.elencoComponenti[index];
          if (componente.getTipoComponenteTipoCompleto() == TIPO_COMPONENTE.IMAGE)
          {
            if (componente.getAltezza() == VarGlo.maxY() - 3 && componente.getLarghezza() == VarGlo.maxX() - 3 && (componente.getPosX() == 2 && componente.getPosY() == 2))
              break;
            // A non-matching entry resets componente to null, so a scan with no match returns null
            // instead of the last entry it looked at.
            componente = (Componente) null;
          }
          else
            componente = (Componente) null;
        }
      }
      return componente;
    }
  }
}
