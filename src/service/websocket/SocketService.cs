/*
 * WebSocket client that splits work between a background thread and Unity's UPDATE event. The
 * thread only calls Connect while packets wait (need) and the socket is neither open nor
 * connecting. Update drains received messages under a lock and spots the switch to open, which
 * flushes buffered packets. It also expires the oldest pending fetch. Fetch registers a callback
 * under its cid; a reply with a pending cid runs that callback, any other goes to the shared
 * dispatcher. fetchDone runs each time the pending list empties.
 */
using System;
using System.Threading;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ProtoBuf;
using WebSocketSharp;
using framework.gui;
using framework.log;
using framework.utils;
using com.jallevia.events;
using service.codec;
using service.events;
using framework.gui.events;

namespace service.websocket
{
	public class SocketService
	{
		public const int reconnectDelay = 1000;
		public float lastXTime;
		/// <summary>
		/// Seconds, checked only against the oldest pending callback.
		/// </summary>
		public float ackExpirationTime = 180;//超时时间3分钟

		public const int connTimeout = 36000; //36000现实时间

		//socket线程
		private System.Threading.Thread socketThread;
				
		private readonly WebSocket ws;
		public string name;
		/// <summary>
		/// Volatile because the socket thread reads these flags. need is set when packets are
		/// buffered and cleared after they are sent.
		/// </summary>
		private volatile bool need;
		private volatile bool closed;
		private volatile bool wsConnected;
		/// <summary>
		/// Stops repeated Connect calls while an attempt is open. The open, error and close
		/// handlers clear it.
		/// </summary>
		private bool connecting;
		/// <summary>
		/// OnMessage may run off the main thread, so the queue is only used under this lock.
		/// </summary>
		private readonly object eventQueueLock;
		private readonly Queue<RecvEvent> eventQueue;
		private readonly BinaryCodec codec;
		//检测消息状态超时，如果3分钟没得到服务器返回，挂掉
		private readonly List<CallBackItem> callBackList;

		private const ushort CIDMIN = 1;
		private ushort cid = 0;
		private ushort pid = 0;

		public List<Packet> sendBuffer;
		public string roleid;

		private string url;
		private EventDispatcher dispatcher;
		private Action fetchDone;
		private MonoEventObject mono;
		private Pingpong pingpong;
		private UnityEngine.GameObject gameObject;
		public bool isPlay = false;
		private bool recordPacket = false;
		/// <summary>
		/// The thread starts at once but idles until a packet is buffered. The MonoEventObject
		/// added here receives UPDATE and quit.
		/// </summary>
		public SocketService(string name, string url, string roleid,UnityEngine.GameObject gameObject, EventDispatcher dispatcher, Action fetchDone) {
			this.dispatcher = dispatcher;
			this.name = name;
			this.gameObject = gameObject;
			this.url = url;
			this.fetchDone = fetchDone;
			this.roleid = roleid;

			codec = new BinaryCodec ();
			ws = new WebSocket (url);
			ws.Origin = "http://origin.example";
			ws.OnOpen += OnOpen;
			ws.OnMessage += OnMessage;
			ws.OnError += OnError;
			ws.OnClose += OnClose;
			wsConnected = false;
			need = false;
			connecting = false;
			eventQueueLock = new object ();
			eventQueue = new Queue<RecvEvent> ();
			callBackList = new List<CallBackItem> (20);
			sendBuffer = new List<Packet> ();
			mono = gameObject.AddComponent<MonoEventObject>();
			mono.AddEventListener(MonoEvent.UPDATE, Update);
			mono.AddEventListener(MonoEvent.APPLICATION_QUIT, AppQuit);
			socketThread = new Thread(new ParameterizedThreadStart(RunSocketThread));
			socketThread.Start(ws);
			pingpong = new Pingpong (this,mono);
			isPlay = true;
		}

		public WebSocket socket{
			get{return ws;}
		}

		public bool IsConnected {
			get { return wsConnected; }
		}

		/// <summary>
		/// The constructor already sets isPlay, so this only restarts pingpong after Stop.
		/// </summary>
		public void Start(){
			if (!isPlay) {
				pingpong.Start ();
				isPlay = true;
			}
		}

		public void Stop(){
			if (isPlay) {
				isPlay = false;
			}
		}
		public void AppQuit(Event e)
		{
			Close();
		}

		public void Close()
		{
			// Destory sets closed, which ends the thread loop within one reconnectDelay, and
			// destroys the GameObject holding mono.
			Destory ();
			need = false;
			connecting = false;
			need = false;
			ws.Close();
		}
		private void Destory()
		{
			closed = true;
			pingpong.Clear ();
			UnityEngine.Object.Destroy (gameObject);
			Log.C ("Socket Destory");
		}

		//做一次清空操作
		public void Update(Event e)
		{
			// lastXTime is set on every Emit. Once the gap passes this limit, updates stop and the
			// player is asked to log in again.
			if (XTimer.GetTimer () - lastXTime > 36000000f) {
				mono.RemoveEventListener (MonoEvent.UPDATE, Update);
				uihandler.AlertConfirm.Show (framwork.cc.C.c("连接中断,请重新登录游戏"), () => exitgame.ExitGame.QuitGame ());
			}
			lock (eventQueueLock) {
				while (eventQueue.Count > 0)
				{
					RecvEvent evt = eventQueue.Dequeue();
					DispathAck(evt);
				}
			}
			// When the socket turns open, buffered packets are sent before CONNECTED is
			// dispatched.
			if (wsConnected != (ws.ReadyState == WebSocketState.Open))
			{
				wsConnected = ws.ReadyState == WebSocketState.Open;
				if (wsConnected)
				{
					Emit();
					DispathEvent(new SocketEvent(SocketEvent.CONNECTED));
				}
			}
			// At most one callback expires per Update. It is dropped without being called.
			if (callBackList.Count > 0) {
				if ((DateTime.Now.Subtract(callBackList[0].time).TotalSeconds) >= ackExpirationTime) {
					callBackList.RemoveAt(0);
					if (callBackList.Count == 0) {
						fetchDone ();
					}
				}
			}
		}

		private void RunSocketThread(object obj)
		{
			WebSocket webSocket = obj as WebSocket;
			while (!closed)
			{
				if (webSocket.ReadyState != WebSocketState.Open && need && !connecting)
				{
					Log.C("开始链接" + this.url);
					connecting = true;
					// Polled every reconnectDelay milliseconds.
					webSocket.Connect();
				}
				Thread.Sleep(reconnectDelay);
			}
		}
		private void OnMessage(object sender, MessageEventArgs e)
		{
			// Decoded here, but handled later on the main thread through eventQueue.
			RecvEvent msg = this.codec.UnpackMsg(e.RawData);
			if(messages.CMDTips.CanLog(msg.cmd)){
				string log = string.Format("{0} recv: {1} cid:{2} status:{3}",name,msg.cmd,msg.cid,msg.status);
				Log.C(log);
			}
			lock(eventQueueLock)
			{
				eventQueue.Enqueue(msg);
			}
		}
		private void OnOpen(object sender, EventArgs e)
		{
			Log.C("连接成功");
			this.connecting = false;
		}
		private void OnError(object sender, WebSocketSharp.ErrorEventArgs e)
		{
			Log.C("socketError " + e.Message);
			this.connecting = false;
		}
		private void OnClose(object sender, CloseEventArgs e)
		{
			Log.C("socket关闭 "+ e);
			this.connecting = false;
		}

		private void DispathEvent(Event evt)
		{
			dispatcher.DispatchEvent(evt);
		}
		//发送请求数据，并获取返回数据
		public void Fetch(string cmd, Action<RecvEvent> action, IExtensible msg)
		{
			// IncCID updates the field cid, so the next line registers the callback under the same
			// id the packet carries.
			Packet packet = new Packet(cmd, msg, IncCID(), this.roleid,Packet.Mode.FETCH);
			CallBackItem evt = new CallBackItem(cmd, cid, action);
			callBackList.Add(evt);
			SendPacket(packet);
		}
		//如果消息中CID大于65535,置为1
		private UInt16 IncCID(){
			// From 65535 the counter resets to 1 and the increment returns 2. Ids start at 1, so
			// no callback ever has cid 0.
			if (cid >= 65535) {
				cid = CIDMIN;
			}
			return ++cid;
		}
		//如果消息中PID大于65535,置为1
		private UInt16 IncPID(){
			if (pid >= 65535) {
				pid = CIDMIN;
			}
			return ++pid;
		}

		public void Send(string cmd, IExtensible msg)
		{
			// INFO packets carry cid 0 and register no callback.
			Packet packet = new Packet(cmd, msg, 0, this.roleid,Packet.Mode.INFO);
			SendPacket(packet);
		}
		private void SendPacket(Packet packet)
		{
			// If the socket is open, Emit sends at once. Otherwise need wakes the thread to
			// connect, and Update flushes the buffer when it opens.
			this.sendBuffer.Add(packet);
			need = true;
			Emit();
		}
		private void Emit()
		{
			lastXTime = XTimer.GetTimer ();
			if (wsConnected)
			{
				foreach (var item in sendBuffer)
				{
					// pid is given at send time, so it follows the real send order rather than the
					// buffering order.
					item.pid = IncPID ();
					string log = string.Format("{2} send: {0} cid:{1}",item.cmd,item.cid,name);
					Log.C(log);
					byte[] data = codec.PackMsg(item);
					ws.Send(data);
				}
				sendBuffer.Clear();
				need = false;
			}
		}
		//回传回调事件
		private void InvokeAck(RecvEvent msg)
		{
			for (int i = 0;i< callBackList.Count;i ++){
				var item = callBackList [i];
				if (item.cid == msg.cid) {
					// The entry is removed before it is called, so the callback may call Fetch
					// again. fetchDone runs afterwards if nothing is left pending.
					callBackList.RemoveAt (i);
					item.Invoke (msg);
					break;
				}
			}
			if (callBackList.Count == 0) {
				fetchDone();
			}
		}

		//返回一个消息
		private void DispathAck(RecvEvent msg){
			// When on, stores the param and the whole received record in files named by cmd under
			// recordPacket.
			if(recordPacket){
				RecvProtoData record = new RecvProtoData();
				record.SetData(msg);
				XFile.SaveProtubfFile<ProtoBuf.IExtensible>("recordPacket//"+msg.cmd+"_param", msg.param);
				XFile.SaveProtubfFile<RecvProtoData>("recordPacket//"+msg.cmd, record);
			}
			//如果有回调
			var isHasCall = callBackList.Any(t=>t.cid == msg.cid);

			if (isHasCall) {
				InvokeAck (msg);
			} else {
				//派发一个通知消息
				DispathEvent (msg);
			}
		}
	}
}
