/*
 * Keeps client-side caches of mail headers, mail contents, whisper conversations and
 * announcements, and requests them from the server through conn.Fetch. Each public request either
 * answers from cache by invoking its callback right away, or sends a command whose private Result
 * handler stores the reply and then invokes the callback. The callbacks are invoked without null
 * checks, so the owning panel must assign them before making requests. Deleting and claiming
 * update both the header and content caches. ClearPool resets everything so the next request
 * fetches again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using messages.down;
using messages;

using framework.mvc;
using framework.gui;
using service.events;
using framework.service;
using managers;

namespace mail.model{
	public class MailModel : Model{
		
		public Action mailDone;
		/// <summary>
		/// Null means the list has not been loaded; OpenMail uses that as its signal to fetch.
		/// </summary>
		public List<OpenMail.MailData> mailList;
		/// <summary>
		/// Mail contents already read; ReadMail checks this list before going to the network.
		/// </summary>
		public List<ReadMail> readList=new List<ReadMail>();
		public Action<ReadMail> mailReadDone;
		public Action getAwardDone;

		public Action msgDone;
		public Action msgDelDone;
		public List<WhisperData> msgList;

		public List<ReadWhisper> readMsgList = new List<ReadWhisper>();
		public Action<ReadWhisper> msgReadDone;
		public Action<WhisperData> checkOk;
		public Action writeDone;

		/// <summary>
		/// Holds the name from the most recent DeleteWhisper call, so the result handler knows
		/// which conversation to remove.
		/// </summary>
		private string delname;

		public Action noticeDone;
		public List<Announcement.AnncData> noticeList;


		/// <summary>
		/// Returns null when no header matches the id.
		/// </summary>
		OpenMail.MailData GetTitle(int mailId){
			return mailList.FirstOrDefault (mailData => mailData.mailId == mailId);
		}

		ReadMail GetContent(int mailId){
			return readList.FirstOrDefault (mailData => mailData.mailId == mailId);
		}

		public void OpenMail(){
			if (mailList == null) {
				conn.Fetch (CMD.OpenMail,ResultOpenMail, new messages.up.OpenMail());
			} else {
				mailDone.Invoke ();
			}
		}

		private void ResultOpenMail(RecvEvent recv){
			// On failure, closes the Lv1 panel layer instead of reporting an empty list.
			if (Errors.CheckOk (recv, true)) {
				var data = recv.param as OpenMail;
				mailList = data.mailList;

				foreach (OpenMail.MailData mailData in mailList) {
					// Titles are converted once at load time, so cached entries already hold the
					// display text.
					mailData.text = Proxies.mail.GetTitle (mailData.doc,mailData.text);
				}

				mailDone.Invoke ();	
			}else {
				Panel.CloseLv (MonoWapper.LayerDistance.Lv1);
			}

				

		}

		public void ReadMail(int mailId){
			var readData = GetContent (mailId);
			if (readData != null) {
				mailReadDone.Invoke (readData);	
			} else {
				var msg = new messages.up.ReadMail ();
				msg.mailId = mailId;
				conn.Fetch (CMD.ReadMail,ResultReadMail, msg);	
			}
		}

		private void ResultReadMail(RecvEvent recv){
			if (Errors.CheckOk (recv, true)) {
				var data = recv.param as ReadMail;

				// The same object is cached and then converted, so the cache also holds the
				// converted text.
				readList.Add (data);

				data.text = Proxies.mail.GetTitle (data.doc,data.text);
				data.content = Proxies.mail.GetContent (data.doc,data.content,data.param, data);

				mailReadDone.Invoke (data);
			}
		}

		public void DeleteMail(int mailId){
			var msg = new messages.up.DeleteMail ();
			msg.mailId = mailId;

			conn.Fetch (CMD.DeleteMail,ResultDeleteMail, msg);
		}

		private void ResultDeleteMail(RecvEvent recv){
			if (Errors.CheckOk (recv, true)) {
				var data = recv.param as DeleteMail;
				// The reply's award is applied to player assets and shown, then the mail is
				// dropped from both caches.
				var award = Proxies.player.UpdateAssets (data);
				Proxies.ani.ShowAward (award);

				mailList.Remove (GetTitle (data.mailId));
				readList.Remove (GetContent (data.mailId));

				mailDone.Invoke ();

			}
		}

		public void DeleteMailAll(){
			conn.Fetch (CMD.DeleteMailAll,ResultDeleteMailAll, new messages.up.DeleteMailAll ());
		}

		private void ResultDeleteMailAll(RecvEvent recv){
			if (Errors.CheckOk (recv, true)) {
				var data = recv.param as DeleteMailAll;

				// The server returns the ids it deleted, and only those are removed locally.
				foreach (int mailId in data.mailIdList) {
					mailList.Remove (GetTitle (mailId));
					readList.Remove (GetContent (mailId));
				}

				mailDone.Invoke ();

			}
		}

		public void GetMailAccessory(int mailId){
			var msg = new messages.up.GetMailAccessory ();
			msg.mailId = mailId;
			conn.Fetch (CMD.GetMailAccessory,ResultGetMailAccessory, msg);

		}

		public void GetMailAccessoryAll(){
			var msg = new messages.up.GetMailAccessoryAll ();
			conn.Fetch (CMD.GetMailAccessoryAll,ResultGetMailAccessoryAll, msg);

		}

		private void ResultGetMailAccessoryAll(RecvEvent recv){
			if (Errors.CheckOk (recv, true)) {
				var data = recv.param as GetMailAccessoryAll;
				var award = Proxies.player.UpdateAssets (data);

				// Marks every cached header and content as claimed (2). getAwardDone then runs
				// before mailDone rebuilds the list.
				foreach (OpenMail.MailData read in mailList) {
					read.accessoryStatus = 2;
				}

				foreach (ReadMail read in readList) {
					read.accessoryStatus = 2;
				}

				Proxies.ani.ShowAward (award);

				getAwardDone.Invoke ();
				mailDone.Invoke ();
			}
		}

		private void ResultGetMailAccessory(RecvEvent recv){
			if (Errors.CheckOk (recv, true)) {
				var data = recv.param as GetMailAccessory;
				var award = Proxies.player.UpdateAssets (data);

				GetTitle (data.mailId).accessoryStatus = 2;
				GetContent (data.mailId).accessoryStatus = 2;


				Proxies.ani.ShowAward (award);

				getAwardDone.Invoke ();
				mailDone.Invoke ();
			}
		}

		// whisper


		public WhisperData GetMsgTitle(string name){
			return msgList.FirstOrDefault (data => data.name == name);
		}

		public ReadWhisper GetMsgRead(string name){
			return readMsgList.FirstOrDefault (data => data.name == name);
		}

		public void OpenWhisper(){
			if (msgList == null) {
				conn.Fetch (CMD.OpenWhisper, ResultOpenWhisper, new messages.up.OpenWhisper ());
			} else {
				msgDone.Invoke ();
			}
		}

		/// <summary>
		/// The conversation list is stored as received; msgDone fires only on success.
		/// </summary>
		private void ResultOpenWhisper(RecvEvent recv){
			if (Errors.CheckOk (recv, true)) {
				var data = recv.param as OpenWhisper;
				msgList = data.chatList;

				msgDone.Invoke ();
			}
		}

		public void ReadWhisper(string name,string server){
			var readData = GetMsgRead (name);
			if (readData != null) {
				msgReadDone.Invoke (readData);
			} else {
				var msg = new messages.up.ReadWhisper ();
				msg.name = name;
				msg.server = server;

				conn.Fetch (CMD.ReadWhisper, ResultReadWhisper, msg);	
			}
		}

		private void ResultReadWhisper(RecvEvent recv){
			if (Errors.CheckOk (recv, true)) {
				var data = recv.param as ReadWhisper;

				// The reply's message order is reversed once, before caching, so cached
				// conversations keep the reversed order.
				data.chatList.Reverse ();

				readMsgList.Add (data);

				msgReadDone.Invoke (data);
			}
		}

		public void WriteWhisper(string name,string server,string content){
			var msg = new messages.up.WriteWhisper ();
			msg.server = server;
			msg.name = name;
			msg.msg = content;
			conn.Fetch (CMD.WriteWhisper,ResultWriteWhisper,msg);
		}
		private void ResultWriteWhisper(RecvEvent recv){
			if (Errors.CheckOk (recv, true)) {
				// Messages returned for the send are appended to the cached conversation for that
				// name, which is then shown again.
				writeDone.Invoke ();
				var data = recv.param as WriteWhisper;

				var readData = GetMsgRead (data.name);

				foreach (var whisper in data.chatList) {
					readData.chatList.Add(whisper);
				}

				msgReadDone.Invoke (readData);
			}
		}

		public void DeleteWhisper(string name,string server){
			delname = name;
			var msg = new messages.up.DeleteWhisper ();
			msg.name=name;
			msg.server = server;
			conn.Fetch (CMD.DeleteWhisper,ResultDeleteWhisper,msg);

		}

		private void ResultDeleteWhisper(RecvEvent recv)
		{
			if (Errors.CheckOk (recv ,true)) {


				msgList.Remove (GetMsgTitle (delname));
				readMsgList.Remove (GetMsgRead (delname));

				msgDelDone.Invoke ();
			}
		}


		/// <summary>
		/// Keeps the lookup request, so ResultCheckRole builds the new entry from the name and
		/// server that were sent.
		/// </summary>
		messages.up.UserFinder msg;
		public void CheckRole(string nameStr,string server)
		{
			msg = new messages.up.UserFinder ();
			msg.name=nameStr;
			msg.server=server;
			conn.Fetch (CMD.UserFinder,ResultCheckRole,msg);
		}

		private void ResultCheckRole(RecvEvent recv)
		{
			if (Errors.CheckOk (recv, true)) {
				var param = new WhisperData ();

				param.name = msg.name;
				param.server = msg.server;
				// Status 1 adds the entry as already read, so it gets no unread mark.
				param.status = 1;

				msgList.Add (param);
				checkOk.Invoke (param);
			}
		}

		/// <summary>
		/// Appends locally without any request; msgList must already be loaded.
		/// </summary>
		public void EnterRole(string name,string server)
		{
			var param = new WhisperData ();

			param.name = name;
			param.server = server;
			param.status = 1;

			msgList.Add (param);
		}


		public void Announcement()
		{
			if (noticeList != null) {
				noticeDone.Invoke (  );
			} else {
				var msg = new messages.up.Announcement ();
				conn.Fetch (CMD.Announcement,ResultAnnouncement,msg);	
			}
		}

		private void ResultAnnouncement(RecvEvent recv)
		{
			if (Errors.CheckOk (recv, true)) {
				var data = recv.param as Announcement;

				noticeList = data.datalist;

				// Sorts ascending by order; for example, orders 3, 1, 2 become 1, 2, 3.
				noticeList.Sort((x,y)=>x.order.CompareTo(y.order));

				noticeDone.Invoke ();	
			}
		}



		/// <summary>
		/// Nulling the lists makes the next OpenMail, OpenWhisper or Announcement call fetch again;
		/// the read caches are emptied in place.
		/// </summary>
		public void ClearPool(){
			
			mailList = null;
			readList.Clear ();
			msgList = null;
			readMsgList.Clear ();
			noticeList = null;
		}

	}
}
