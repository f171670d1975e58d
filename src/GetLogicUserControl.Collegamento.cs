// Parte di GetLogicUserControl che manca in 005: il collegamento Modbus segue la connessione fatta dall'host (da 001).
namespace Cfg_x850
{
    public partial class GetLogicUserControl
    {
        // caduto il collegamento si riprova al passo del ciclo Modbus (PAUSA_CICLO_MS), non a ogni tick da 10 ms
        System.DateTime ultimoTentativoModbus = System.DateTime.MinValue;

        /// <summary>
        /// Tiene il collegamento Modbus al passo con vp.GFExpressConnection (ConnectToTarget in modo
        /// 1 o -1 la accende, DisconnectToTarget la spegne): connette e va in linea quando l'host e'
        /// connesso senza errore e il link e' giu' o il suo task e' finito; scollega quando no.
        /// </summary>
        private void ControlConnectionFromGFeXpress()
        {
            if (project.vp.GFExpressConnection)
            {
                if (project.vp.GFExpressConnectionError == false)
                {
                    // A completed Modbus task counts as a lost link, so reconnection is tried
                    // again on a later tick.
                    if ((!project.vp.modbusConnesso || VarGlo.vp.taskModbus.IsCompleted)
                        && (System.DateTime.Now - ultimoTentativoModbus).TotalMilliseconds >= Modbus.PAUSA_CICLO_MS)
                    {
                        ultimoTentativoModbus = System.DateTime.Now;
                        modbus_goConnect(true);
                        listOpe_Online();
                        // la mappa Modbus rifa' le variabili: ridisegnando, l'elenco letto dal ciclo
                        // punta a quelle nuove, che le logiche mostrano
                        project.logiche.aggiornaLogiche = true;
                    }
                }
            }
            else
            {
                if (project.vp.modbusConnesso)
                {
                    modbus_goDisconnect(true);
                    listOpe_Offline();
                }
            }
        }
    }
}
