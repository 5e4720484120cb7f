/*
 * Keeps the program settings in memory and moves them to and from a shared XML file under the
 * common application-data folder. Config must run first. It resets the server lists and account
 * fields, creates the folder chain, reports through passaErrore whether the shared file exists,
 * and if it does, loads it through LeggiFileConfigXml and raises fileAziendaEsistente. Callers
 * then change the public properties and call AggiornaFileConfigXmlAzienda, which writes everything
 * back through CreaFileConfigXml into a side file and swaps that file in. Config also builds a
 * per-user file path but reads nothing from it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace ObneTra
{
    //Classe principale per la gestione del file di config
    public class ObneTraFileConfig
    {
        /// <summary>
        /// Full path of the shared settings file, set by Config. AggiornaFileConfigXmlAzienda
        /// writes to this path, so Config must have run before any save.
        /// </summary>
        public string file_config_app_xml { get; set; }
        /// <summary>
        /// Path of the per-user file, set by Config; no method in this class opens it.
        /// </summary>
        public string file_config_utente_xml { get; set; }
        /// <summary>
        /// Language name derived from LinguaNelConfigCodice when the Language element is loaded;
        /// for example, de-DE gives German.
        /// </summary>
        public string LinguaNelConfigDescri { get; set; }
        public string LinguaNelConfigCodice { get; set; }
        /// <summary>
        /// The file stores only the encrypted form of the password, in the pwd attribute. Loading
        /// fills both the encrypted and the decrypted value, and saving encrypts torvolorPassword
        /// again, so torvolorPassword is the one to edit.
        /// </summary>
        public string torvolorUser { get; set; }
        public string torvolorPasswordCriptata { get; set; }
        public string torvolorPassword { get; set; }
        public string baseCompany { get; set; }
        /// <summary>
        /// Set from the chkStart element. When that element exists but has no value attribute,
        /// loading treats it as true.
        /// </summary>
        public bool controlStartAvvio { get; set; } = false;
        public bool controlStartAvvioService { get; set; } = false;
        /// <summary>
        /// Stays null unless the HubIoT element has a non-empty name. Config does not reset it
        /// between calls.
        /// </summary>
        public string HubIoTName { get; set; }

        private string baseUrl = "https://www.erp-portal.example/";
        public string BaseUrl { get => baseUrl; }
        /// <summary>
        /// Config replaces both lists with empty ones, then the loader adds one entry per Server
        /// element. Saving writes the lists back in list order.
        /// </summary>
        public List<MtConnectServer> ListaServerInDB { get; set; }
        public List<MtConnectServerFanuc> ListaServerInDBFanuc { get; set; }
        /// <summary>
        /// Attach handlers before calling Config, because the found and not-found messages are
        /// raised only there.
        /// </summary>
        public event DelegatoPassaErrore passaErrore;
        public event CambiaBoleano fileAziendaEsistente;
        /// <summary>
        /// appName is both the folder name and the file prefix. For appName X, the shared file is
        /// X/data/X_02.xml under a fixed top folder in common application data, and the user file
        /// is X/data/X_user.xml under the personal folder. ServiceName only prefixes the event
        /// messages.
        /// </summary>
        public void Config(string appName, string ServiceName)
        {
            // Fresh lists are made on every call, so calling Config twice does not duplicate the
            // servers read from the file.
            ListaServerInDB = new List<MtConnectServer>();
            ListaServerInDBFanuc = new List<MtConnectServerFanuc>();
            controlStartAvvio = false;
            // Clears the account values, so a file without the account element leaves them empty
            // rather than null. torvolorPassword and HubIoTName are not reset here.
            torvolorPasswordCriptata = "";
            torvolorUser = "";
            baseCompany = "";
            //Inizializzo stringa che contiene il nome del path dove ci troverà il file di configurazione
            string basePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

            // Controllo sull'esistenza della directory, e crea la directory dove inserire i dati.
            string appDir = Path.Combine(basePath, "Bralarex");
            if (!Directory.Exists(appDir))
            {
                Directory.CreateDirectory(appDir);
            }
            appDir = Path.Combine(appDir, appName);
            if (!Directory.Exists(appDir))
            {
                Directory.CreateDirectory(appDir);
            }
            appDir = Path.Combine(appDir, "data");
            if (!Directory.Exists(appDir))
            {
                Directory.CreateDirectory(appDir);
            }
            // The shared file is not created when it is missing. In that case every setting keeps
            // the values assigned above until a save writes the file.
            file_config_app_xml = Path.Combine(appDir, appName + "_02.xml");
            // Controllo sull'esistenza del file di configurazione
            if (!File.Exists(file_config_app_xml))
            {
                //Mando un errore
                if (passaErrore != null)
                {
                    // The first event argument is true here, for the missing file. It is false
                    // below, where the same error event carries a notice that the file was found.
                    passaErrore(this, new DelegatoPassaErroreEventArgs(true, ServiceName + " not found configuration file"));
                }
                //Non faccio creare il file ma lascio usare quello rimasto dal setup
            }
            else
            {
                //Mando se stesso come errore ma tipo segnalazione
                if (passaErrore != null)
                {
                    passaErrore(this, new DelegatoPassaErroreEventArgs(false, ServiceName + " found configuration file"));
                }
            }
            // A file that fails to parse still raises fileAziendaEsistente with true, because the
            // loader swallows parse errors and just returns. An exception thrown while reading
            // values, however, stops Config before the event is raised.
            if (File.Exists(file_config_app_xml))
            {
                // Se il file esiste lo legge
                LeggiFileConfigXml(file_config_app_xml);
                if (fileAziendaEsistente != null)
                {
                    fileAziendaEsistente(this, new CambiaBoleanoEventArgs(true));
                }
            }

            // Controllo sull'esistenza del file di utente
            string personalDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // Controllo sull'esistenza della directory, e crea la directory dove inserire i dati.
            appDir = Path.Combine(personalDir, "Bralarex");
            // Same three-level folder chain as above, now built under the user's personal folder.
            if (!Directory.Exists(appDir))
            {
                Directory.CreateDirectory(appDir);
            }
            appDir = Path.Combine(appDir, appName);
            if (!Directory.Exists(appDir))
            {
                Directory.CreateDirectory(appDir);
            }
            appDir = Path.Combine(appDir, "data");
            if (!Directory.Exists(appDir))
            {
                Directory.CreateDirectory(appDir);
            }
            // Only the path is stored; the user file is neither created nor read here.
            file_config_utente_xml = Path.Combine(appDir, appName + "_user.xml");
        }

        // Metodo per la lettura del file di configurazione
        private void LeggiFileConfigXml(string nomefile)
        {
            // Copies each recognised top-level element into the properties and ignores unknown
            // elements. Elements are handled in document order, so when a single-value element
            // appears twice the last one wins, while repeated server sections keep appending.
            XmlDocument xmlDoc = new XmlDocument();
            string valore = "";

            // Load errors are swallowed. If no root element results, the check below returns with
            // nothing loaded.
            try
            {
                //Carico il file con Xml
                xmlDoc.Load(nomefile);
            }
            catch (Exception)
            {
            }

            // Lettura del root node (Configuration)
            XmlElement root = xmlDoc.DocumentElement;
            if (root == null)
                return;

            MtConnectServer myServer = null;
            MtConnectServerFanuc myServerFanuc = null;
            foreach (XmlNode node in root.ChildNodes)
            {
                // Linguaggio
                if (node.Name == "Language")
                {
                    try
                    {
                        // When the value attribute is missing, Attributes returns null and .Value
                        // throws. The catch then supplies it-IT; the same pattern supplies every
                        // default below.
                        valore = node.Attributes["value"].Value;
                    }
                    catch
                    {
                        valore = "it-IT";
                    }
                    string linguaDaSuff = "";
                    // Maps the culture code to a language name for LinguaNelConfigDescri; the code
                    // itself is stored unchanged.
                    switch (valore)
                    {
                        case "es-ES":
                            linguaDaSuff = "Spanish";
                            break;
                        case "fr-FR":
                            linguaDaSuff = "French";
                            break;
                        case "de-DE":
                            linguaDaSuff = "German";
                            break;
                        case "sv-SE":
                            linguaDaSuff = "Swedish";
                            break;
                        case "en-US":
                            linguaDaSuff = "English";
                            break;
                        case "ro-RO":
                            linguaDaSuff = "Romanian";
                            break;
                        case "ru-RU":
                            linguaDaSuff = "Russian";
                            break;
                        // Any code not listed falls through to here. For en-GB, for example, the
                        // description becomes Italian while LinguaNelConfigCodice keeps en-GB.
                        default:
                            linguaDaSuff = "Italian";
                            break;
                    }
                    LinguaNelConfigDescri = linguaDaSuff;
                    LinguaNelConfigCodice = valore;
                }

                // Indirizzi email
                if (node.Name == "EmailAddresses")
                {
                    foreach (XmlNode subnode in node.ChildNodes)
                    {
                        valore = "";
                        if (subnode.Name == "EmailAddress")
                        {
                            try
                            {
                                valore = subnode.Attributes["value"].Value;
                            }
                            catch
                            {
                                valore = "";
                            }
                        }
                    }
                }

                // Start
                if (node.Name == "chkStart")
                {
                    try
                    {
                        valore = node.Attributes["value"].Value;
                    }
                    catch
                    {
                        // A chkStart element with no value attribute counts as true. A file with
                        // no chkStart element at all keeps the false set by Config.
                        valore = "true";
                    }
                    // Convert.ToBoolean accepts true or false in any letter case. Any other text
                    // throws FormatException, which is not caught here and ends Config.
                    controlStartAvvio = Convert.ToBoolean(valore);
                }

                // Start
                if (node.Name == "chkStartService")
                {
                    try
                    {
                        valore = node.Attributes["value"].Value;
                    }
                    catch
                    {
                        valore = "true";
                    }
                    // Config does not reset chkStartService. When the element is absent, the
                    // property keeps its initializer value or whatever an earlier load set.
                    controlStartAvvioService = Convert.ToBoolean(valore);
                }

                //TorvolorCom Account
                if (node.Name == "TorvolorCom_Account")
                {
                    //username
                    try
                    {
                        valore = node.Attributes["username"].Value;
                    }
                    catch
                    {
                        valore = "";
                    }
                    // Empty attributes are skipped, so an empty username leaves the value set by
                    // Config instead of overwriting it.
                    if (valore.Length > 0)
                    {
                        torvolorUser = valore;
                    }
                    //password
                    try
                    {
                        valore = node.Attributes["pwd"].Value;
                    }
                    catch
                    {
                        valore = "";
                    }
                    if (valore.Length > 0)
                    {
                        torvolorPasswordCriptata = valore;
                        // Only a non-empty pwd is decrypted. An empty one leaves torvolorPassword
                        // at its previous value.
                        torvolorPassword = CriptaObneTra.DecryptString(torvolorPasswordCriptata);
                    }
                    //company
                    try
                    {
                        valore = node.Attributes["company"].Value;
                    }
                    catch
                    {
                        valore = "";
                    }
                    if (valore.Length > 0)
                    {
                        baseCompany = valore;
                    }
                }

                //HubIoT parameters
                if (node.Name == "HubIoT")
                {
                    //name
                    try
                    {
                        valore = node.Attributes["name"].Value;
                    }
                    catch
                    {
                        valore = "";
                    }
                    if (valore.Length > 0)
                    {
                        HubIoTName = valore;
                    }
                }

                //Server MtConnect
                if (node.Name == "ServersMTConnect")
                {
                    // Each Server child becomes a new list entry even when all its attributes are
                    // missing. Its fields then keep whatever values a new MtConnectServer starts
                    // with.
                    foreach (XmlNode subnode in node.ChildNodes)
                    {
                        valore = "";
                        if (subnode.Name == "Server")
                        {
                            myServer = new MtConnectServer();
                            //counter
                            try
                            {
                                valore = subnode.Attributes["counter"].Value;
                            }
                            catch
                            {
                                valore = "";
                            }
                            if (valore.Length > 0)
                            {
                                // counter must be integer text: a value such as 2a throws
                                // FormatException out of the loader. The saver renumbers counters
                                // anyway, so the stored number does not survive a save.
                                myServer.counter = Convert.ToInt32(valore);
                            }

                            //name
                            try
                            {
                                valore = subnode.Attributes["name"].Value;
                            }
                            catch
                            {
                                valore = "";
                            }
                            if (valore.Length > 0)
                            {
                                myServer.name = valore;
                            }

                            //address
                            try
                            {
                                valore = subnode.Attributes["address"].Value;
                            }
                            catch
                            {
                                valore = "";
                            }
                            if (valore.Length > 0)
                            {
                                myServer.address = valore;
                            }

                            //webaddress
                            try
                            {
                                valore = subnode.Attributes["webaddress"].Value;
                            }
                            catch
                            {
                                valore = "";
                            }
                            if (valore.Length > 0)
                            {
                                myServer.webaddress = valore;
                            }

                            //port
                            try
                            {
                                valore = subnode.Attributes["port"].Value;
                            }
                            catch
                            {
                                valore = "";
                            }
                            if (valore.Length > 0)
                            {
                                myServer.port = valore;
                            }

                            //versio_mtconnect
                            try
                            {
                                // In the file the attribute is named versionMtConnect, and it
                                // fills version_mtconnect. The saver writes the same attribute
                                // name, so the value survives a save and reload.
                                valore = subnode.Attributes["versionMtConnect"].Value;
                            }
                            catch
                            {
                                valore = "";
                            }
                            if (valore.Length > 0)
                            {
                                myServer.version_mtconnect = valore;
                            }

                            // Added only after all its attributes are read, so the list keeps file
                            // order.
                            this.ListaServerInDB.Add(myServer);
                        }
                    }
                }

                //Server Fanuc
                if (node.Name == "ServersFanuc")
                {
                    foreach (XmlNode subnode in node.ChildNodes)
                    {
                        valore = "";
                        if (subnode.Name == "Server")
                        {
                            // Same reading as the section above, but with host in place of address
                            // and webaddress, and with no protocol version.
                            myServerFanuc = new MtConnectServerFanuc();
                            //counter
                            try
                            {
                                valore = subnode.Attributes["counter"].Value;
                            }
                            catch
                            {
                                valore = "";
                            }
                            if (valore.Length > 0)
                            {
                                // The same integer rule applies here: non-numeric counter text
                                // throws out of the loader.
                                myServerFanuc.counter = Convert.ToInt32(valore);
                            }

                            //name
                            try
                            {
                                valore = subnode.Attributes["name"].Value;
                            }
                            catch
                            {
                                valore = "";
                            }
                            if (valore.Length > 0)
                            {
                                myServerFanuc.name = valore;
                            }

                            //host
                            try
                            {
                                valore = subnode.Attributes["host"].Value;
                            }
                            catch
                            {
                                valore = "";
                            }
                            if (valore.Length > 0)
                            {
                                myServerFanuc.host = valore;
                            }

                            //port
                            try
                            {
                                valore = subnode.Attributes["port"].Value;
                            }
                            catch
                            {
                                valore = "";
                            }
                            if (valore.Length > 0)
                            {
                                myServerFanuc.port = valore;
                            }

                            this.ListaServerInDBFanuc.Add(myServerFanuc);
                        }
                    }
                }

            } // endforeach
        } // Fine metodo LeggiFileConfigXml
        

        //Metodo che crea il file di configurazione in formato xml
        public virtual void CreaFileConfigXml(string nomefile)
        {
            // Writes every property to nomefile as a Configuration document whose element and
            // attribute names match what LeggiFileConfigXml reads. A save followed by Config
            // therefore restores the values, except for the language, which is taken from the
            // current thread.
            string valore = "";
            
            // Crea il file di configurazione in XML
            XmlTextWriter scriviXml = new XmlTextWriter(nomefile, null);
            // The writer is closed in finally, so an exception releases the file handle but leaves
            // nomefile partly written.
            try
            {
                scriviXml.Formatting = Formatting.Indented;
                // Passing false writes standalone="no" in the XML declaration.
                scriviXml.WriteStartDocument(false);
                // The date comment uses the current culture's format. It sits before the root
                // element, so the loader, which walks only the root's children, never sees it.
                scriviXml.WriteComment(DateTime.Now.Date.ToString());
                scriviXml.WriteStartElement("Configuration");

                // Linguaggio
                scriviXml.WriteStartElement("Language");
                scriviXml.WriteStartAttribute("value");
                // The language comes from the thread's UI culture, not from LinguaNelConfigCodice.
                // A file loaded with de-DE and saved on an it-IT thread is written back as it-IT.
                valore = System.Threading.Thread.CurrentThread.CurrentUICulture.ToString();
                scriviXml.WriteString(valore);
                scriviXml.WriteEndAttribute();
                scriviXml.WriteEndElement();

                // Indirizzi email
                scriviXml.WriteStartElement("EmailAddresses");
                scriviXml.WriteEndElement();

                // chkStart
                scriviXml.WriteStartElement("chkStart");
                scriviXml.WriteStartAttribute("value");
                // Written as lowercase true or false, which Convert.ToBoolean reads back.
                if (controlStartAvvio == true)
                    valore = "true";
                else
                    valore = "false";
                scriviXml.WriteString(valore);
                scriviXml.WriteEndAttribute();
                scriviXml.WriteEndElement();

                // chkStartService
                scriviXml.WriteStartElement("chkStartService");
                scriviXml.WriteStartAttribute("value");
                if (controlStartAvvioService == true)
                    valore = "true";
                else
                    valore = "false";
                scriviXml.WriteString(valore);
                scriviXml.WriteEndAttribute();
                scriviXml.WriteEndElement();


                //TorvolorCom Account
                scriviXml.WriteStartElement("TorvolorCom_Account");
                //username
                scriviXml.WriteStartAttribute("username");
                scriviXml.WriteString(torvolorUser);
                scriviXml.WriteEndAttribute();
                //password
                scriviXml.WriteStartAttribute("pwd");
                // The encrypted value is rebuilt from torvolorPassword on every save. If the plain
                // password is null or empty, both pwd and torvolorPasswordCriptata become empty,
                // even when an encrypted value had been loaded.
                torvolorPasswordCriptata = "";
                if (!string.IsNullOrEmpty(torvolorPassword))
                {
                    torvolorPasswordCriptata = CriptaObneTra.EncryptData(torvolorPassword);
                }
                scriviXml.WriteString(torvolorPasswordCriptata);
                scriviXml.WriteEndAttribute();
                //company
                scriviXml.WriteStartAttribute("company");
                scriviXml.WriteString(baseCompany);
                scriviXml.WriteEndAttribute();
                scriviXml.WriteEndElement();

                // Parametri per connettersi ad HUBIOT
                scriviXml.WriteStartElement("HubIoT");
                //name
                scriviXml.WriteStartAttribute("name");
                scriviXml.WriteString(HubIoTName);
                scriviXml.WriteEndAttribute();
                scriviXml.WriteEndElement();


                scriviXml.WriteStartElement("ServersMTConnect");
                // inserisce la lista di quelli utili
                if (ListaServerInDB.Count > 0)
                {
                    // cta renumbers the written servers from 1 and ignores their stored counter.
                    // For example, with three entries where the second has a blank address and
                    // webaddress, the file gets counters 1 and 2.
                    int cta = 0;
                    foreach (MtConnectServer server in ListaServerInDB)
                    {
                        // Null entries in the list are skipped without writing anything.
                        if (server != null)
                        {
                            // Trim requires address and webaddress to be non-null. A server is
                            // written when either of them is non-blank.
                            if (server.address.Trim().Length > 0 || server.webaddress.Trim().Length > 0)
                            {
                                cta++;

                                //inserisce il server trovato
                                scriviXml.WriteStartElement("Server");
                                //counter
                                scriviXml.WriteStartAttribute("counter");
                                scriviXml.WriteString(cta.ToString());
                                scriviXml.WriteEndAttribute();
                                //name
                                scriviXml.WriteStartAttribute("name");
                                scriviXml.WriteString(server.name);
                                scriviXml.WriteEndAttribute();
                                //address
                                scriviXml.WriteStartAttribute("address");
                                scriviXml.WriteString(server.address.ToString());
                                scriviXml.WriteEndAttribute();
                                //webaddress
                                scriviXml.WriteStartAttribute("webaddress");
                                scriviXml.WriteString(server.webaddress.ToString());
                                scriviXml.WriteEndAttribute();
                                //port
                                scriviXml.WriteStartAttribute("port");
                                // port and version_mtconnect must also be non-null, because
                                // ToString is called on them.
                                scriviXml.WriteString(server.port.ToString());
                                scriviXml.WriteEndAttribute();

                                //Versione del protocollo MTConnect
                                scriviXml.WriteStartAttribute("versionMtConnect");
                                scriviXml.WriteString(server.version_mtconnect.ToString());
                                scriviXml.WriteEndAttribute();


                                // close node serveMtConnecti
                                scriviXml.WriteEndElement();
                            }
                        }
                    }
                }
                // termina la sezione
                scriviXml.WriteEndElement();

                scriviXml.WriteStartElement("ServersFanuc");
                // inserisce la lista di quelli utili
                if (ListaServerInDBFanuc.Count > 0)
                {
                    // This section has its own counter, so its numbering also starts at 1.
                    int cta = 0;
                    foreach (MtConnectServerFanuc server in ListaServerInDBFanuc)
                    {
                        if (server != null)
                        {
                            // Here only host decides: a null or whitespace host leaves the server
                            // out. port must be non-null for any server that is written.
                            if (!string.IsNullOrWhiteSpace(server.host))
                            {
                                cta++;

                                //inserisce il server trovato
                                scriviXml.WriteStartElement("Server");
                                //counter
                                scriviXml.WriteStartAttribute("counter");
                                scriviXml.WriteString(cta.ToString());
                                scriviXml.WriteEndAttribute();
                                //name
                                scriviXml.WriteStartAttribute("name");
                                scriviXml.WriteString(server.name);
                                scriviXml.WriteEndAttribute();
                                //host
                                scriviXml.WriteStartAttribute("host");
                                scriviXml.WriteString(server.host.ToString());
                                scriviXml.WriteEndAttribute();
                                //port
                                scriviXml.WriteStartAttribute("port");
                                scriviXml.WriteString(server.port.ToString());
                                scriviXml.WriteEndAttribute();

                                // close node Server
                                scriviXml.WriteEndElement();
                            }
                        }
                    }
                }
                // termina la sezione
                scriviXml.WriteEndElement();


                // Closes the Configuration element. Flush pushes the buffered output to the file
                // before Close runs.
                scriviXml.WriteEndElement();
                scriviXml.Flush();
            }
            finally
            {
                scriviXml.Close();
            }
        }

        //Metodo che aggiorna il file di configurazione comune a tutti gli utenti
        public virtual void AggiornaFileConfigXmlAzienda()
        {
            // Crea il nuovo file accanto al vecchio, che resta se la creazione non riesce
            string file_nuovo = file_config_app_xml + ".new";
            // If writing the side file throws, the exception leaves this method before the delete,
            // so the old file is untouched. A .new file left from an earlier run is overwritten.
            CreaFileConfigXml(file_nuovo);
            // A failed delete is swallowed, but the Move in finally still runs. With the old file
            // still in place, File.Move throws IOException, and the .new file stays beside the old
            // one.
            try
            {
                // Cancella il file di configurazione
                if (File.Exists(file_config_app_xml))
                    File.Delete(file_config_app_xml);
            }
            catch
            {
            }
            finally
            {
                // Mette al suo posto il file appena creato
                File.Move(file_nuovo, file_config_app_xml);
            }
        } // Fine metodo AggiornaFileConfigXml
    } // classe ObneTraFileConfig
} // namespace ObneTra
