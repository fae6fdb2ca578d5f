/*
 * Keeps the list of known middleware nodes and chooses one of them as leader. It keeps that list
 * in step across the nodes and in an XML file. The leader runs KnownMWListUpdate on its own
 * thread: it tells new entries who leads, drops entries whose last heartbeat is older than the
 * timeout, broadcasts added and removed URLs to every peer and rewrites the file. Other nodes run
 * NotifyThread, which sends ImAlive heartbeats to the leader. When the leader cannot be reached,
 * the node either becomes leader itself if it holds the lowest key, or follows the new lowest key.
 * The sorted list maps each LOC to its last heartbeat time in milliseconds, with 0 marking a node
 * not yet contacted.
 */
namespace PRISMA.Middleware.MiddlewaresListManagement {
  using System;
  using System.Xml;
  using System.IO;
  using System.Collections;
  using System.Threading;
  using System.Net;

  public class MiddlewaresListManagementServices : MarshalByRefObject, I_MiddlewaresListManagementServices, IUpdateBroadcast {
    /// <summary> L i s t   B A S E   D A T O S . </summary> 
    private SortedList middlewaresList;
    /// <summary>
    /// This node's own location, built from the core's URL. It is used to skip this node in
    /// broadcasts and to test leadership.
    /// </summary>
    private LOC mwURL;
    /// <summary>
    /// URLs added since the last broadcast. BroadcastAddedUrlList sends and clears them, and
    /// WriteMWFile merges them into the list before writing.
    /// </summary>
    private ArrayList addedUrls;
    /// <summary>
    /// URLs found dead or removed since the last broadcast. BroadcastDeletedUrlList sends and
    /// clears them.
    /// </summary>
    private ArrayList deletedUrls;
 
    /// <summary> T R E A D   L Í D E R. </summary> 
    private Thread leaderThread;
    /// <summary>
    /// Heartbeat thread. BecomeNotifier replaces it with a fresh thread each time, and it suspends
    /// itself while no leader is known.
    /// </summary>
    private Thread notifierThread; 
 
    /// <summary> NUCLEO del Middleware. </summary> 
    private MiddlewareSystem core;

    /// <summary>  L I D E R   A C T U A L . </summary> 
    private LOC leader;
    /// <summary>  Dice si debe seguir funcionando el thread lider. </summary> 
    private bool update;
    /// <summary>  Dice si debe seguir notificando el thread notificador. </summary> 
    private bool notify;  

    /// <summary>  Milisegundos de timeOut. </summary>
    private int timeout;  

    /// <summary>  t I M E P O   ENTRE NOTIFICACIONES. </summary>
    private int leaderSleepTime;   

    /// <summary>  t I M E P O   ENTRE NOTIFICACIONES. </summary>
    private int notifierSleepTime; 

    /// <summary>  N A M E    O F    T H E    file where the known middlewares are in.  </summary> 
    private string filePath;

    /// <summary>
    /// Sets a 10-second heartbeat timeout, a 2-second sleep for both threads, middleware.txt as the
    /// list file and an empty leader. The notifier thread is created here, but only BecomeNotifier
    /// starts one.
    /// </summary>
    public MiddlewaresListManagementServices(MiddlewareSystem core){
        this.core = core;
        this.mwURL = new LOC(core.MiddlewareURL);
        // Wrapped as synchronized because the leader thread, the notifier thread and remote calls
        // all touch the list. The loops iterate over Clone snapshots while the live list keeps
        // changing.
        this.middlewaresList = SortedList.Synchronized(new SortedList());
        this.addedUrls = new ArrayList();
        this.deletedUrls = new ArrayList();
        this.timeout = 10000;
        this.leaderSleepTime = 2000;
        this.notifierSleepTime = 2000;
        this.filePath = "middleware.txt";
        this.leader = new LOC();
        this.notifierThread = new Thread(new ThreadStart(NotifyThread));
    }

    /// <summary>
    /// Returns the URI names of the known nodes in key order, as a new list on every call, so
    /// callers cannot change the internal list through it.
    /// </summary>
    public ArrayList KnownMiddlewaresList{
	    get{
        ArrayList list = new ArrayList();
        for(int i=0; i< this.middlewaresList.Count; i++){
          list.Add(((LOC)middlewaresList.GetKey(i)).uriName);
        }
        return list;
      }
    }

    public LOC Leader{
	    get { return leader; }
	    set { leader = value; }
    }

    public string FilePath{
	    get { return filePath; }
    }
    
    /// <summary>
    /// Succeeds only for a URL already known: a LOC built from the same text must compare equal to
    /// the stored key. Otherwise NoValidLOCException is thrown.
    /// </summary>
    public LOC GetAvailableLoc(string url){
		LOC tmp = new LOC(url);
		if(middlewaresList.Contains(tmp)){
			return tmp;
		}
		throw new Exceptions.NoValidLOCException(url);
	}

    /// <summary>
    /// Updates a middleware's last time on the known middleware list 
    /// </summary>
    /// <param name="url">The url of the middleware that had been updated</param>
    public void ImAlive(LOC url) {
        // A known sender has its timestamp refreshed. An unknown sender is added with 0, so the
        // leader's next pass treats it as new and tells it who leads. When this node leads, the
        // newcomer is also sent the full list right away.
        if (middlewaresList.ContainsKey(url))
            middlewaresList.SetByIndex(middlewaresList.IndexOfKey(url), RightNow());
        else {
            middlewaresList.Add(url, 0);
            if(this.IsLeader()){
		        Middleware2MiddlewareLayer middleware = Middleware2MiddlewareLayer.GetConnectionToMiddleware(url.uriName);
		        middleware.MWListManagement.SetInicialMWList(KnownMiddlewaresList);
		    }
            addedUrls.Add(url);
            if(_listUpdated != null)
                _listUpdated(null);
        }
    }

    /// <summary>
    /// Raised with null after each change to the list. The add and remove accessors are
    /// synchronized, so subscribers can attach from any thread.
    /// </summary>
    private PRISMAEventHandler _listUpdated;

    public event PRISMAEventHandler ListUpdated{
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add    { _listUpdated += value;}
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove { _listUpdated -= value;}
    }


	/// <summary>
	/// Hace un broadcast a todos los middlewares conocidos de las URLs de middleware añadidas.
	/// </summary>
    private void BroadcastAddedUrlList() {
        // Iterates a clone so that entries removed by the leader loop in the meantime do not break
        // the enumeration. Peers that cannot be reached are skipped silently.
        SortedList tmp = (SortedList)middlewaresList.Clone();
        foreach (DictionaryEntry entry in tmp) {
            string url = ((LOC)entry.Key).uriName;
            try {
                if (!url.Equals(mwURL.uriName)) {
                    Middleware2MiddlewareLayer  middleware = Middleware2MiddlewareLayer.GetConnectionToMiddleware(url);
                    middleware.MWListManagement.AddMiddlewares(addedUrls);
                }
            }
            catch (Exception) { }
        }
        addedUrls.Clear();       
        
        if(_listUpdated != null)
            _listUpdated(null);
    }


	/// <summary>
	/// Hace un broadcast a todos los middlewares conocidos de las URLs de middleware caidos.
	/// </summary>
    private void BroadcastDeletedUrlList() {
        SortedList tmp = (SortedList)middlewaresList.Clone();
        foreach (LOC knownMiddleware in tmp.Keys) {
            try {
                if (!knownMiddleware.Equals(mwURL)) {
                    Middleware2MiddlewareLayer middleware = Middleware2MiddlewareLayer.GetConnectionToMiddleware(knownMiddleware.uriName);
                    middleware.MWListManagement.DeleteMiddlewares(deletedUrls);
                }
            }
            catch { } //no es un error, sino un middleware que se ha caido. 
        }
        deletedUrls.Clear();
        if(_listUpdated != null)
            _listUpdated(null);
    }

	/// <summary>
	/// Notifica a todos los middlewares que él es el nuevo LIDER
	/// </summary>
    private void NotifyLeadership() {
        // Sends the full list and this node's leadership to every other peer. A peer that refuses
        // the socket connection is queued in deletedUrls; any other error stops the loop and
        // propagates.
        SortedList tmp = (SortedList)middlewaresList.Clone();
        foreach (LOC knownMiddleware in tmp.Keys) {
            try {
                if (!knownMiddleware.Equals(mwURL))
                    NotifyLeadership(knownMiddleware);
            }
            catch (System.Net.Sockets.SocketException) { deletedUrls.Add(knownMiddleware); }//no es un error, sino un middleware que se ha caido. 
            catch (Exception ex) { throw ex; }
        }
    }

    /// <summary>
    /// Sends the keys of the live list first, then names this node as leader.
    /// </summary>
    private void NotifyLeadership(LOC mwUrl){
		Middleware2MiddlewareLayer middleware = Middleware2MiddlewareLayer.GetConnectionToMiddleware(mwUrl.uriName);
		middleware.MWListManagement.SetInicialMWList(middlewaresList.Keys);
		middleware.MWListManagement.SetLeader(mwURL);
    }
    
	/// <summary>
	/// Devuelve la hora actual en milisegundos.
	/// </summary>
	private double RightNow() {
        // Converts the ticks since year 1 to milliseconds. Only the difference between two calls
        // is used, compared against the timeout.
        System.TimeSpan ticks = new TimeSpan(DateTime.Now.Ticks);
        return ticks.TotalMilliseconds;
    }

    /// <summary>
    /// Loops while update is true; BecomeNotifier clears the flag, so the loop ends after its
    /// current pass. For each other entry, a value of 0 means the node was never contacted: it is
    /// told who leads and stamped with the current time, or dropped if that fails. A stamp older
    /// than the timeout is dropped. For example, with a timeout of 10000, a stamp taken 12000 ms
    /// ago is removed and queued for the deleted broadcast.
    /// </summary>
    private void KnownMWListUpdate() {
        bool changes = false;
        try {
            while (update) {
                SortedList tmp = (SortedList)middlewaresList.Clone();
                foreach (DictionaryEntry entry in tmp) {
                    LOC pMiddleware = (LOC) entry.Key; 
                    // Values are stored either as the int 0 or as double timestamps, so parsing
                    // their string form reads both.
                    double lastDatee = Double.Parse(entry.Value.ToString());
                    if (!pMiddleware.Equals(mwURL))
                        if (lastDatee == 0){  // Is a new middleware
                            try {
                                NotifyLeadership(pMiddleware);
                                middlewaresList.SetByIndex(middlewaresList.IndexOfKey(pMiddleware), RightNow());
                            }catch{
                                middlewaresList.Remove(pMiddleware);
                                deletedUrls.Add(pMiddleware);
                            }
                        }else if (RightNow() - lastDatee > timeout){
                            middlewaresList.Remove(pMiddleware);
                            deletedUrls.Add(pMiddleware);
                        }
                }
                // Deletions are broadcast before additions, and the file is rewritten only after a
                // pass that had changes.
                if (deletedUrls.Count != 0) { BroadcastDeletedUrlList(); changes = true; }
                if (addedUrls.Count != 0) { BroadcastAddedUrlList(); changes = true; }
                if (changes) { WriteMWFile(filePath); changes = false; }

                Thread.Sleep(leaderSleepTime);
            }
        }catch(Exception ex){
            // Any exception is logged and then rethrown, which ends the leader thread with that
            // exception.
            core.LoggingLayer.AddMessage("The leader has finished " + ex.Message);
            throw ex;
        }
    }
   

    /// <summary>
    /// Stops the leader loop, records the given leader and starts a new heartbeat thread. The
    /// previous notifier thread object is replaced, not joined.
    /// </summary>
    public void BecomeNotifier(LOC leaderurl){
        update = false;
        leader = leaderurl;
        notify = true;
        notifierThread = new Thread(new ThreadStart(NotifyThread));
        notifierThread.Start();
    }
  
    public LOC GetLeader() {return leader;}

    /// <summary>
    /// Leadership is decided only by comparing the stored leader with this node's own location.
    /// </summary>
    public bool IsLeader(){return leader.Equals(mwURL);}

	/// <summary>
	/// A follower just switches to the new leader and wakes a suspended notifier. A node that
	/// already leads answers a rival claim by telling the caller to become a notifier of this node,
	/// queuing the caller as added and announcing its leadership to everyone again. Failures here
	/// are ignored.
	/// </summary>
	public void SetLeader(LOC url) {
        if (!leader.Equals(mwURL)) {
            leader = url;
            
            if (notifierThread.ThreadState == ThreadState.Suspended)
                notifierThread.Resume();
        }else{
            try{
                Middleware2MiddlewareLayer middleware = Middleware2MiddlewareLayer.GetConnectionToMiddleware(url.uriName);
                middleware.MWListManagement.BecomeNotifier(mwURL);
                addedUrls.Add(url);
                NotifyLeadership();
            }catch{}
        }
    }
 
    /// <summary>
    /// Before sending heartbeats, asks each URL in the file for its leader and keeps the first
    /// answer whose URI name is set. Then, every notifierSleepTime ms, it sends ImAlive to the
    /// leader. When that fails, the leader is removed; if this node is now the lowest key it
    /// becomes leader, otherwise the lowest key is taken as the new leader and tried on the next
    /// round. With no leader known, the thread suspends itself until SetLeader resumes it.
    /// </summary>
    private void NotifyThread() {
       core.LoggingLayer.AddMessage("[MWLmgr]" + mwURL.uriName + " is notifier.");
       ArrayList mwList = ReadMWFile(filePath);
       if( mwList.Count >0 ){
         foreach(string uri in mwList){
           try{
             this.leader = Middleware2MiddlewareLayer.GetConnectionToMiddleware(uri).MWListManagement.GetLeader();
             if(this.leader.uriName!=null)break;
           }catch{}
         }
       }

       while (notify) {
            if(leader.uriName!=null){
                try {
                    Middleware2MiddlewareLayer middleware = Middleware2MiddlewareLayer.GetConnectionToMiddleware(leader.uriName);
                    middleware.MWListManagement.ImAlive(mwURL);
                } catch {
                    middlewaresList.Remove(leader);
                    if (middlewaresList.IndexOfKey(mwURL) == 0) {
                        BecomeLeader();
                        if (_listUpdated != null)
                            _listUpdated(null);
                        AbortNotifierThread();
                    } else
                        leader = (LOC)middlewaresList.GetKey(0);
                }
                Thread.Sleep(notifierSleepTime);
            } else notifierThread.Suspend();
        }
    }

    ///<summary>
    ///This method is used to add a middleware to the PRISMA middleware network from now. 
    ///</summary>
    public void AddMiddlewareURL(string middlewareURL) {
      // A leader checks that the host resolves and that a middleware answers within 1000 ms before
      // adding it. A follower forwards the request to the leader and then replaces its own list
      // with the leader's.
      if (IsLeader()) {
         Dns.Resolve(GetWellFormedURLFrom(middlewareURL));
         int timetowait = 1000;
         if(!isRunningPRISMAMiddleware(middlewareURL,timetowait)) throw new Exception("There is not a PRISMA Middleware running in that URL");
         LOC tmp = new LOC(middlewareURL);
         // Duplicates are ignored. A new entry gets stamp 0 and is queued for broadcast, and the
         // new node is told who leads and sent the current list.
         if (!middlewaresList.Contains(tmp)) {
              middlewaresList.Add(tmp,0);
              addedUrls.Add(tmp);
              Middleware2MiddlewareLayer middleware = Middleware2MiddlewareLayer.GetConnectionToMiddleware(middlewareURL);
              middleware.MWListManagement.SetLeader(leader);
              if (IsLeader()) {
                  Middleware2MiddlewareLayer.GetConnectionToMiddleware(middlewareURL).MWListManagement.SetInicialMWList(this.KnownMiddlewaresList);
              }
         }
      } else {
          Middleware2MiddlewareLayer middleware = Middleware2MiddlewareLayer.GetConnectionToMiddleware(leader.uriName);
          middleware.MWListManagement.AddMiddlewareURL(middlewareURL);
          SetInicialMWList(middleware.MWListManagement.KnownMiddlewaresList);
      }
    }

    /// <summary>
    /// Merges a broadcast batch, skipping entries already known, then saves the file and notifies
    /// subscribers.
    /// </summary>
    public void AddMiddlewares(ArrayList addList) { 
      foreach(LOC tmp in addList){
         if(!middlewaresList.ContainsKey(tmp)) middlewaresList.Add(tmp,0);
      }
      WriteMWFile(filePath);
      if (_listUpdated != null)
         _listUpdated(null);
  	}




    /// <summary>
    /// This method is used to remove a middleware from the PRISMA middleware network from now.
    /// </summary>
    public void RemoveMiddlewareURL(string middlewareURL) {
        middlewareURL= "tcp://" + GetWellFormedURLFrom(middlewareURL);
        LOC tmp = new LOC(middlewareURL);
        if (middlewaresList.Contains(tmp)) {
              middlewaresList.RemoveAt(middlewaresList.IndexOfKey(tmp));
              deletedUrls.Add(tmp);
        }
    }
    

    /// <summary>
    /// IMPLEMENTA I_MIDDLEWARESLISTMANAGEMENTSERVICES
    /// </summary>
    public void DeleteMiddlewares(ArrayList delList) {
      // Removes each listed node that is present and ignores unknown ones, then saves the file and
      // notifies subscribers.
      foreach(LOC tmp in delList){
        if(middlewaresList.ContainsKey(tmp)) middlewaresList.Remove(tmp);
      }
      WriteMWFile(filePath);

      if (_listUpdated != null)
        _listUpdated(null);
    }


    /// <summary>
    /// Clearing notify lets a running heartbeat loop end. Update must be true before the leader
    /// thread starts, or its loop would exit at once.
    /// </summary>
    public void BecomeLeader(){
      leader = mwURL;
      notify = false;
      update = true;
      NotifyLeadership();
      leaderThread = new Thread(new ThreadStart(KnownMWListUpdate));
      leaderThread.Name = "[Leader@MiddlewaresList]@" + core.MiddlewareURL;
      leaderThread.Start();
      core.LoggingLayer.AddMessage("[MWLmgr]" + mwURL.uriName + " has become leader."); 
      AbortNotifierThread();
    }

    /// <summary>
    /// A suspended notifier is resumed rather than aborted, so it wakes, finds notify false and
    /// leaves its loop. Otherwise Abort is tried, and all errors are swallowed.
    /// </summary>
    private void AbortNotifierThread(){
       try {
          if(notifierThread.ThreadState  == ThreadState.Suspended)
              notifierThread.Resume();
          else{
              try {
                  notifierThread.Abort();
              }
              catch { notifierThread.Resume(); }
          }
       }
       catch { /*Oh My God!*/ } 
    }

    /// <summary>
    /// Runs only when no leader is known. This node's own URL is removed from the given list, then
    /// each URL is probed for 200 ms. The first one that answers supplies the leader this node
    /// follows, and each one that fails is dropped. If no leader was found, or the leader is this
    /// node, the remaining list becomes the initial list and this node leads.
    /// </summary>
    public void SetInitialLeader(ArrayList initialMWList){
        
        if (leader.uriName == null) {

            if (initialMWList.Contains(mwURL.uriName)) initialMWList.Remove(mwURL.uriName);

            ArrayList mwListCopy = (ArrayList)initialMWList.Clone();
            int timetowait = 200;
            foreach(string uri in mwListCopy){
               try{ 
                 if(isRunningPRISMAMiddleware(uri,timetowait)){
                   Middleware2MiddlewareLayer remoteMW = Middleware2MiddlewareLayer.GetConnectionToMiddleware(uri);
                   this.BecomeNotifier(remoteMW.MWListManagement.GetLeader());
                   break;
                 }
                 initialMWList.Remove(uri);
               }catch{
                 initialMWList.Remove(uri);
               }
            }

           if ((leader.uriName == null) || (leader.Equals(mwURL))) {
               SetInicialMWList(initialMWList);
               BecomeLeader();
           }
        }
	}

    /// <summary>
    /// This method inits the known middlewares list.
    /// </summary>
	public void SetInicialMWList(ICollection mwList) {
	    // Rebuilds the list from scratch: this node first, then each entry, either as a LOC or as
	    // a string turned into one, skipping this node. All stamps start at 0, then the file is
	    // saved and subscribers are notified.
	    middlewaresList.Clear();

	    if(!middlewaresList.Contains(mwURL)){
		    middlewaresList.Add(mwURL,0);
	    }

	    foreach(object tmp in mwList){
		    if((tmp is LOC) && (! mwURL.Equals((LOC) tmp))){
			    middlewaresList.Add(tmp,0);
		    }else{ 
		        if ((!(tmp is LOC)) && (!tmp.Equals(mwURL.uriName))){
		            middlewaresList.Add(new LOC(tmp.ToString()),0);
                }
		    }
	    }

        WriteMWFile(filePath);    

	    if(_listUpdated!=null)
		    _listUpdated(null);
	}
    
    //****************************************!!!!!!!
    //* DELEGATES
    private delegate void CallRemoteMethodDelegate(string path);

    /// <summary>
    /// Runs the connection call on a pool thread and returns true only if it finishes within
    /// timeToWait ms. A failed connection sleeps 2000 ms inside the call, so with the 200 ms and
    /// 1000 ms waits used here it reads as not running.
    /// </summary>
    private bool isRunningPRISMAMiddleware(string url, int timeToWait){
       CallRemoteMethodDelegate callRemoteMethod = new CallRemoteMethodDelegate(CallRemoteMethod);
        IAsyncResult ar = callRemoteMethod.BeginInvoke(url, null, null);
      
       if (!ar.AsyncWaitHandle.WaitOne(timeToWait, false))  return false;
       return true; 
    }
   
    private void CallRemoteMethod(string path){
        try{
          object ob = Middleware2MiddlewareLayer.GetConnectionToMiddleware(path);
          ob.ToString();
        }catch{ System.Threading.Thread.Sleep(2000);}
    }
    
    private string GetWellFormedURLFrom(string middlewareURL){
      string longString = middlewareURL;
      string wellString;
      char[] delimiter = new char[] {'/'}; 
      string[] strArray = longString.Split(delimiter);
      
      if(strArray.Length >1){
        int lenght   = 0;
        int selected = 0;
        for(int i=0; i<strArray.Length; i++){
          if(strArray[i].Length > lenght){
            lenght   = strArray[i].Length;
            selected = i;
          } 
        }
        wellString = strArray[selected];
      }else{
        wellString = strArray[0];
      } 
      return wellString;
    }

    public ArrayList ReadMWFile(){
        return ReadMWFile(this.filePath);   
    }

    /**
     * This method reads middlewares known URLs of the file named path. 
     */ 
    public ArrayList ReadMWFile(string path){
      // Collects the text of every url element anywhere in the file, in document order, without
      // resolving external resources. A missing file is created empty and gives an empty list.
      // Other errors are logged, and the URLs read so far are returned.
      FileStream fs = null;
      XmlTextReader r = null;
      ArrayList urls = new ArrayList();
      
      try{
        fs = new FileStream(path, FileMode.Open);
        r = new XmlTextReader(fs);
        r.XmlResolver = null;

        while(r.Read())
        {
          if(r.NodeType == XmlNodeType.Element)
          {
            if(r.LocalName.Equals("url"))
            {
              try{
                //only read middleware names, not activities.
                urls.Add(r.ReadString());                
              }catch(XmlException e)
              {
                MiddlewareSystem.GetInstance().LoggingLayer.AddMessage("XML wrongly formatted in " + path + ".\n" + e.Message);
              }
            }
          }
       }
      }catch(FileNotFoundException )
      {
        // If file not found, create it.
        FileStream newFile = File.Create(path);
        newFile.Close();
      }
      catch(UnauthorizedAccessException e)
      {
        MiddlewareSystem.GetInstance().LoggingLayer.AddMessage("Unauthorized access on " + path + ".\n" + e.Message);
      }
      catch(Exception e)
      {
        MiddlewareSystem.GetInstance().LoggingLayer.AddMessage("Error reading " + path + ".\n" + e.Message);
      }
      finally
      {
        if(r!=null)
          r.Close();
      }
	  return urls;		
    }

    public void WriteMWFile(){
        WriteMWFile(this.filePath);
    }


    /**
     * This method write the mdidlewares list in the file specified.
     */
    public void WriteMWFile(string path){
      // Addeds items to the lest.
      foreach(LOC url in this.addedUrls)
      {
			// Pending additions are merged into the live list first, so the file already contains
			// nodes that have not been broadcast yet.
			if(!middlewaresList.ContainsKey(url))
				middlewaresList.Add(url,0);
      }

	  XmlTextWriter w = null;	
      try{
	    
        try{
          // The file is created or overwritten; a null encoding writes UTF-8.
          w = new XmlTextWriter(path,null);
        }catch(FileNotFoundException )
        {
          // If file not found, create it.
          FileStream newFile = File.Create(path);
          newFile.Close();
          w = new XmlTextWriter(path,null);
        }
			
        w.Formatting = Formatting.Indented;
        // Indent six spaces
        w.Indentation = 6;
        w.Namespaces=false;
        w.WriteStartDocument();
        // Writes knownMWlist with one middleware element per node, each wrapping a url element,
        // which is the shape ReadMWFile reads back.
        w.WriteStartElement("","knownMWlist","");
	    foreach(string mw in this.KnownMiddlewaresList){
              w.WriteStartElement("","middleware","");
              w.WriteStartElement("","url","");
              w.WriteString(mw);
              w.WriteEndElement();
              w.WriteEndElement();
	    }
        w.WriteEndElement();
        w.Flush();

      }
      catch(UnauthorizedAccessException e)
      {
        // Only access errors are logged here; other failures propagate to the caller after the
        // writer is closed.
        MiddlewareSystem.GetInstance().LoggingLayer.AddMessage("Unauthorized access on " + path + ".\n" + e.Message);
      }
      finally
      {
        if(w!=null)
          w.Close();
      }
    }
  }

}
