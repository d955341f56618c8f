/*
 * Sends a LeavePort request through conn, and on a successful reply moves the player to the zone
 * the server returns.
 */
using framework.service;
using messages;
using messages.up;
using messages.down;
using service.events;
using managers;

namespace city.model
{
	public class CityModel : framework.mvc.Model
	{
		public void LeavePort()
		{
			var sp = new messages.up.LeavePort();
			conn.Fetch(CMD.LeavePort, ResultLeavePort, sp);
		}

		private void ResultLeavePort(RecvEvent recv)
		{
			// On error nothing changes, so the player stays in the current zone.
			if (Errors.CheckOk(recv, true))
			{
				var down = recv.param as messages.down.LeavePort;
				Proxies.player.ChangeZone(down.zone);
			}
		}
	}
}
