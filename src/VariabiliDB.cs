/*
 * Indexes variables two ways, by absolute address and by name, and keeps a separate Modbus list.
 * The constructor stores the instance in VarGlo.variabiliDB, so the latest instance built becomes
 * the shared one. Address 0 and the name "unused" resolve to a shared placeholder.
 * getAncheSenzaNome falls back to building a variable from its address with VarGlo.variabili()
 * calculators and caches the result.
 */
using System.Collections;

namespace Cfg_x850
{
	public class VariabiliDB
	{
		/// <summary>
		/// Returned for address 0 and for the name "unused". It is never added to either index, so
		/// count() does not include it.
		/// </summary>
		Variabile assente;
		ElencoVariabili elencoVariabili=new ElencoVariabili();
		ElencoVariabiliOrdineAlfabetico elencoVariabiliOrdineAlfabetico=new ElencoVariabiliOrdineAlfabetico();
		VarsToManageInModbus varsToManageInModbus=new VarsToManageInModbus();
		/// <summary>
		/// Keyed by absolute address. Neither clear() nor clearInModbus() empties it.
		/// </summary>
		SortedList elencoVariabiliSenzaNome=new SortedList(); 
		public VariabiliDB()
		{
			VarGlo.variabiliDB=this;
			assente=new Variabile();
			assente.noModifiable="";
			assente.indirizzo_assoluto=0;
			assente.indirizzo=0;
			assente.nome="unused";
		}
		/// <summary>
		/// Tries both inserts even if the first is rejected and returns false if either one fails.
		/// A false result can therefore leave v in one index only.
		/// </summary>
		public bool add(Variabile v)
		{
			bool ris=true;
			if(elencoVariabili.add(v.indirizzo_assoluto,v)==false)
				ris=false;
			if(elencoVariabiliOrdineAlfabetico.add(v.nome,v)==false)
				ris=false;
			return ris;
		}
		public void clear()
		{
			elencoVariabili.clear();
			elencoVariabiliOrdineAlfabetico.clear();
		}
		public bool contains(uint value)
		{
			return elencoVariabili.contains(value);
		}
		public bool contains(string nome)
		{
			// Reported as present even though the placeholder is never stored.
			if(nome=="unused")
				return true;
			else
				return elencoVariabiliOrdineAlfabetico.contains(nome);
		}
		/// <summary>
		/// Counts the name index.
		/// </summary>
		public int count()
		{
			return elencoVariabiliOrdineAlfabetico.count();
		}
		public Variabile get(uint key)
		{
			if(key!=0)
				return elencoVariabili.get(key);
			else
				return assente;
		}
		public Variabile get(int indice)
		{
			return elencoVariabiliOrdineAlfabetico.get(indice);
		}
		public Variabile get(string key)
		{
			if(key!="unused")
				return elencoVariabiliOrdineAlfabetico.get(key);
			else
				return assente;
		}
		public Variabile getAncheSenzaNome(uint key)
		{
			// Address 0 never reaches the fallback, because get returns the placeholder for it.
			Variabile ris=get(key);
			if(ris==null)
			{
				ris=(Variabile)elencoVariabiliSenzaNome[key];
				if(ris==null)
				{
					ris=new Variabile();
					ris.indirizzo_assoluto=key;
					// Example: key 0x0105 gives indirizzo 6, which is the low byte 5 plus 1.
					ris.indirizzo=(key&0xFF)+1;
					ris.tipo=VarGlo.variabili().calcolaTipoVariabileDaIndirizzo(key);
					ris.nome=VarGlo.variabili().calcolaNomeDefault(key,ris.tipo);
					ris.indirizzoModbus=VarGlo.variabili().calcolaIndirizzoModbusDiVariabile(key,ris.tipo); 
					ris.sizeModbus=1;
					// Caching means later calls for the same address return this same object.
					elencoVariabiliSenzaNome.Add(key,ris);
				}
			}
			return ris;
		}
		public string getAbsoluteAddressFromName(string name)
		{
			// Stays "-1" when no variable has that name. "unused" gives "0", the placeholder's
			// address.
			string ris="-1";
			Variabile v=get(name);
			if(v!=null)
				ris=v.indirizzo_assoluto.ToString();
			return ris;
		}
		public void remove(string key)
		{
			// Looks up by name first to find the address, so both indexes drop the entry. The name
			// removal runs even when nothing was found.
			Variabile v=elencoVariabiliOrdineAlfabetico.get(key);
			if(v!=null)
				elencoVariabili.remove(v.indirizzo_assoluto);
			elencoVariabiliOrdineAlfabetico.remove(key);
		}

		public int countInModbus()
		{
			return varsToManageInModbus.count();
		}
		public Variabile getInModbus(int indice)
		{
			return varsToManageInModbus.get(indice);
		}
		public bool addInModbus(string nome)
		{
			return varsToManageInModbus.add(nome);
		}
		public bool addInModbus(uint indirizzo)
		{
			return varsToManageInModbus.add(indirizzo);
		}
		public void clearInModbus()
		{
			varsToManageInModbus.clear();
		}
	}
}
