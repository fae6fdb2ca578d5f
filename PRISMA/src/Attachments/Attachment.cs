using System;
using System.Threading;
using PRISMA.Middleware;
using PRISMA.Components;

namespace PRISMA.Attachments{
 /// <summary>
    /// Summary description for Attachment.
    /// </summary>
    [Serializable]
    public sealed class Attachment:IDisposable,ISubscriber{
        private string attachmentName;
        private string portName;
        private IComponent component;
        private bool isPort;
        private AttachmentServer server;
        private AttachmentClient client;
        private string myPath;
        private bool executing;
        private string myCoupleName;
        private string myCouplePath;
        private string myCoupleComponentName;
        private string myCoupleInterface;
        private Type myCoupleServerType;
        private string myCouplePortName;
        private bool wasStopped;
        
        /// <summary>
        /// given two component identifiers and two port names
        /// it creates an attachment name
        /// </summary>
        /// <param name="componentInstanceName">Component instance name of the port</param>
        /// <param name="portInterface">port interface</param>
        /// <param name="connectorInstanceName">Connector instance name of the port</param>
        /// <param name="roleInterface">role interface</param>
        /// <returns>the name of an attachment</returns>
        public static string CreateName(string componentInstanceName, string portInterface, string connectorInstanceName, string roleInterface){
            // For example, CreateName("c1","P","k1","R") gives "Attachment[c1]P[k1]R". The
            // couple's name has the two halves swapped.
            return "Attachment["+componentInstanceName+"]"+portInterface+"["+connectorInstanceName+"]"+roleInterface;
        }

        public static bool IsAttachment(string name){
			return name.StartsWith("Attachment");
		}

        public static void GetComponentAndConnectorNames(string attachmentName, out string componentName, out string connectorName){
            //we know attachmentName=Attachment[componentName]portName[connectorName]rolName

            //first we get: [componentName]
            int pos=attachmentName.IndexOf('[',0),endpos=attachmentName.IndexOf(']',pos);
            int lenght=endpos-(pos+1);
            componentName=attachmentName.Substring(pos+1,lenght);

            //then we get: [connectorName]
            pos=attachmentName.IndexOf('[',endpos);
            endpos=attachmentName.IndexOf(']',pos);
            lenght=endpos-(pos+1);
            connectorName=attachmentName.Substring(pos+1,lenght);
        }

        public static string GetURLofPublishedAttachment(string attachmentName,string path){
            if(!path.StartsWith("tcp://"))path="tcp://"+path;
			return path+":"+Middleware2MiddlewareLayer.serverPort+"/"+attachmentName+".soap";
		}

        /// <summary>
        /// Attachment names are formed by two parts of similar names.
        /// This method separates the two parts of the name.
        /// </summary>
        /// <param name="attachmentName">The attachment name</param>
        /// <param name="firstPart">One half of the attachment name</param>
        /// <param name="secondPart">The other half of the attachment name</param>
        public static void Get2PartsOfName(string attachmentName, out string firstPart, out string secondPart){
            // For "Attachment[c1]P[k1]R", firstPart is "[c1]P" and secondPart is "[k1]R".
            firstPart=attachmentName.Substring(attachmentName.IndexOf("["),(attachmentName.LastIndexOf("[")-attachmentName.IndexOf("[")));
            secondPart=attachmentName.Substring(attachmentName.LastIndexOf("["),attachmentName.Length-attachmentName.LastIndexOf("["));
        }

        public Attachment(IComponent component,string portName,string remoteComponentName, string remoteInterface,  string targetURL, string targetPortName){			
            this.attachmentName=CreateName(component.componentName,portName,remoteComponentName,targetPortName);
            this.component=component;
            this.portName=portName;
            myPath=MiddlewareSystem.GetInstance().MiddlewareURL;
            isPort=!ComponentBase.IsConnector(component);
            executing=false;
            wasStopped=false;
            // The couple's name is this name with component and connector swapped, which is the
            // name the partner gives itself.
            myCoupleName=CreateName(remoteComponentName,targetPortName,
                component.componentName,portName);
            myCouplePath=targetURL;
            myCoupleInterface=remoteInterface;
            myCoupleComponentName=remoteComponentName;
            myCouplePortName=targetPortName;
            Type remoteType=MiddlewareSystem.GetInstance().TypeManagementLayer.GetPRISMAType(remoteInterface);
            client=new AttachmentClient(this.component,this.portName,this,remoteType);
            server=new AttachmentServer(this);
        }

        public string PortName{
            get{ return portName;}
        }

        public IComponent Component{
            get{ return component;}
        }

        public bool IsPort{
            get{ return isPort;}
        }

        public bool IsLocal{
            // The partner counts as local only when its middleware URL is exactly the same string
            // as this one.
            get{ return myCouplePath==myPath;}
        }

        public AttachmentServer Server{
            get{ return server;}
        }

        public AttachmentClient Client{
            get{ return client;}
        }

        public string MyPath{
            get { return myPath; }
        }

        public string MyCoupleName{
            get { return myCoupleName; }
        }

        public string MyCouplePath{
            get { return myCouplePath; }
        }

        public string MyCoupleComponentName{
            get { return myCoupleComponentName; }
        }

        public string MyCoupleInterface{
            get { return myCoupleInterface; }
        }

        public Type MyCoupleServerType{
            get { return myCoupleServerType; }
        }

        public string MyCouplePortName{
            get { return myCouplePortName; }
        }

        public string Name{
            get { return attachmentName;}
        }

        public void getRequest(){
             Client.ResumeAttachmentThread();
        }

        #region Connection to other attachment in other middleware
        private AttachmentServer ConnectToServerCouple(){
            if(IsLocal)
                return MiddlewareSystem.GetInstance().ElementManagementLayer.GetAttachment(myCoupleName).Server;
            else
                return ConnectToRemoteServerCouple();
        }

        private AttachmentServer ConnectToRemoteServerCouple(){
            AttachmentServer asrv=null;
            try{
                // When the couple cannot be reached at its recorded path, the code asks that
                // middleware where the moving couple went and retries every second until it is
                // found.
                asrv=(AttachmentServer)Activator.GetObject(typeof(AttachmentServer),
                    GetURLofPublishedAttachment(myCoupleName,myCouplePath));
            }catch{

                //There is not any attachment with that name, or the URL and we have to search We call to the a root middleware
                bool found=false;

                while(!found){
                    myCouplePath=Middleware2MiddlewareLayer.GetConnectionToMiddleware(MyCouplePath).
                        ElementManagementLayer.GetsubscribersInMovement(MyCoupleName);

                    //It doesn't exist,
                    if(myCouplePath.Equals("")) throw new Exception("Attachment doesn't exist");

                    try{
                        //We try to find the attachment
                        asrv=(AttachmentServer)Activator.GetObject(typeof(AttachmentServer),
                            GetURLofPublishedAttachment(myCoupleName,myCouplePath));
                        found=true;


                    }catch{
                        string temp=Middleware2MiddlewareLayer.GetConnectionToMiddleware(MyCouplePath).
                            ElementManagementLayer.GetsubscribersInMovement(MyCoupleName);

                        // Only a non-empty answer replaces the path, so a transient miss keeps the
                        // last known location.
                        if(!temp.Equals(""))
                            myCouplePath=temp;
                        Thread.Sleep(1000);
                    }
                }
            }

            return asrv;
        }
        #endregion

        #region Subscriber Members

        public bool WasStopped{
            get{ return wasStopped;}
        }

        /// <summary>
        /// It starts the attachment if it isn't running
        /// </summary>
        public void Start(){
            if(!this.executing){
                wasStopped=false;
                // The link to the couple must exist before the client thread runs. The thread is
                // named after the attachment.
                client.ConnectToCoupleAttachment(ConnectToServerCouple());
                executing=true;
                Thread t= new Thread(new ThreadStart(client.Start));
                t.Name = this.attachmentName;
                t.Start();
            }
        }

        /// <summary>
        /// It stops the attachment if it runs
        /// </summary>
        public void Stop(){
            if(executing){
                // wasStopped tells a stop apart from an abort; only Stop sets it.
                wasStopped=true;
                executing=false;
                client.Stop();
            }
        }

        public void Abort(){
            if(executing){
                executing=false;
                client.Abort();
            }
        }
        
        /// <summary>
        /// Changes the location of the couple of the atachment
        /// </summary>
        /// <param name="couplePath">The middleware where my couple is</param>
        public void ChangeLocationOfMyCouple(string couplePath){
            myCouplePath=couplePath;
            // A running attachment reconnects right away. A stopped one picks up the new path on
            // its next Start.
            if(executing)
                client.ConnectToCoupleAttachment(ConnectToServerCouple());
        }

        /// <summary>
        /// It prepares the attachment for movement
        /// </summary>
        public ISubscriberDataTransfer PrepareToMove(){
            // Before a move, a local pair hands listening to the partner, since both ends are
            // registered locally; a remote end stops publishing its own server.
            if(IsLocal){
                //Me pongo a la escucha y mi pareja deja de estarlo y esto es natural ya que cada uno muda por separado
                ConnectToServerCouple().RegisterServer();
            }
            else{
               server.UnregisterServer();
            }
            return new AttachmentDataTransfer(component, portName,myCoupleComponentName, myCoupleInterface, myCouplePath, myCouplePortName);
        }

        /// <summary>
        /// It publishes the attachment in the destination middleware
        /// </summary>
        public void Publish(){
        	// After a move, the end that is now remote publishes itself, and the partner is told
        	// the new path. Failures to reach it are swallowed.
        	AttachmentServer asrv=ConnectToServerCouple();
        	if(!IsLocal){
        		server.RegisterServer();
        	}
        	else{
        		asrv.UnregisterServer();
        	}
        	try{
				asrv.IsLive();
        		asrv.ChangeLocationOfMyCouple(this.myPath);
			}catch(Exception){
			}
		} 
        #endregion
        #region IDisposable Members
        public void Dispose(){
            client.Stop();
			// Only a remote attachment registered its server, so only that case is unregistered.
			if(!IsLocal)
				server.UnregisterServer();
            client.Dispose();
            server.Dispose();
        }
        #endregion
    }
}
