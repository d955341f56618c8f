/*
 * Sends the two trade requests and hands each reply to the caller's callback.
 */
using System;
using framework.mvc;
using framework.service;
using messages;
using messages.down;
using messages.up;
using service.events;

namespace business.model
{
public class BusinessModel: Model
{
	public void EgEnter(Action<messages.down.EgEnter> doneFunc)
	{
		// Only one callback is held per request type, so a second call before the reply replaces
		// the first. The callback is cleared only after a successful reply; a failed check leaves
		// it set and uncalled.
		egDoneFunc = doneFunc;
		messages.up.EgEnter up = new messages.up.EgEnter();
		conn.Fetch(CMD.EgEnter, ResultEgEnter, up);
	}

	private Action<messages.down.EgEnter> egDoneFunc;
	
	private void ResultEgEnter(RecvEvent recv)
	{
		if(Errors.CheckOk(recv))
		{
            messages.down.EgEnter data = recv.param as messages.down.EgEnter;
			egDoneFunc(data);
			egDoneFunc = null;
		}
	}

	public void EgUpdate(int shipid, Action<messages.down.EgUpdate> doneFunc)
	{
		egUpdateFunc = doneFunc;
		messages.up.EgUpdate up = new messages.up.EgUpdate();
		up.shipid = shipid;
		conn.Fetch(CMD.EgUpdate, ResultEgUpdate, up);
	}
	
	private Action<messages.down.EgUpdate> egUpdateFunc;
	
	private void ResultEgUpdate(RecvEvent recv)
	{
		if(Errors.CheckOk(recv))
		{
			messages.down.EgUpdate data = recv.param as messages.down.EgUpdate;
			egUpdateFunc(data);
			egUpdateFunc = null;
		}
	}
}
}
