namespace ObneTra
{
    //Questa classe non va tenuta vicino al sorgente di adapter del singolo Adapter.
    //Infatti chi implementa il metodo SetStatus, definisce la MACCHINA. E non l'Adapter
    public class MtConnectAdapter_1_2_Fanuc : MtConnectAdapter_1_2
    {
        private FanucMachine macchina = null;
        public MtConnectAdapter_1_2_Fanuc(FanucMachine m)
        {
            macchina = m;
            id = m.nickName;
            name = id;
            uuid = name + "_Proc1";
            manufacturer = "Fanuc";
        }

        public MtConnectAdapter_1_2_Fanuc(string host, string port, string name)
        {
            macchina = new FanucMachine(host, port);
            macchina.nickName = name;
            id = macchina.nickName;
            this.name = id;
            uuid = this.name + "_Proc1";
            manufacturer = "Fanuc";
        }

        public bool SetStatus()
        {
            if (macchina.Connect())
            {
                SetStatus(macchina);
                return true;
            }
            else
            {
                return false;
            }
        }

        //Io non ho chiamate sulle variabili interne delle macchine Fanuc
        //Questa funzione di popolazione variabili la sovrascrivo dentro MtConnectAdapter_1_2_Fanuc
        public void SetStatus(FanucMachine m)
        {
            // EXECUTION
            if (m.run == 3 || m.run == 4)
            {
                execution = "ACTIVE";
            }
            else if (m.run == 2 || (m.motion == 2 || m.mstb != 0))
            {
                execution = "INTERRUPTED";
            }
            else if (m.run == 0)
            {
                execution = "STOPPED";
            }
            else
            {
                execution = "READY";
            }

            // CONTROLLER MODE
            if (m.aut == 5 || m.aut == 6)
            {
                controller_mode = "MANUAL";
            }
            else if (m.aut == 0 || m.aut == 3)
            {
                controller_mode = "MANUAL_DATA_INPUT";
            }
            else
            {
                controller_mode = "AUTOMATIC";
            }

            // EMERGENCY
            if (m.emergency == 1)
                emergencyStop = "TRIGGERED";
            else
                emergencyStop = "ARMED";
        }
    }
}
