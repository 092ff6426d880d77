/*
 * Asks the server for the hot goods list and stores the reply in the shared shop singleton. Done
 * registers the reply callback and then sends the ask command. The callback rebuilds the shop's
 * hot goods record and reports success through the handler set via DelegateHandler, so that
 * handler must be assigned before Done runs.
 */
using UnityEngine;
using System.Net.Sockets;
using System.Collections.Generic;
using GARVOLIX.Net.Velravex;
using GARVOLIX.Net.Velravex.Sms.WX_SHOP;

using BelraRix.Character;
using BelraRix.Global.ButReq.shoping;


namespace BelraRix.Global.ButReq.Zc
{
    public class LorronexHotGoods : LorronexRequest
    {
		private ResponseHandler gDelegateHandler;
		private LorronexServer gServer = LorronexServer.Instance ();
		private LorronexPlayer player = LorronexPlayer.Instance();
		private Jcxshoping shoping = Jcxshoping.Instance();
		int Curdate;
        public LorronexHotGoods ()
		{

		}

		public override ResponseHandler DelegateHandler 
		{
			set 
			{
				gDelegateHandler = value;
			}
		}

		/// <summary>
		/// Replaces rethotgoods with a fresh record on each reply, so earlier results are dropped;
		/// with Hotnum of 3, reply entries 0 to 2 are copied in order.
		/// </summary>
		private void LorronexHotGoodsCb(Channel channel , ReceivedEventArgs e)
		{

			LorronexLog.Log ("LorronexHotGoodsCb ret");
			Smgp_gc_ret_hotgoods ret = e.Command as Smgp_gc_ret_hotgoods;
			shoping.rethotgoods = new Jcxhot();
			shoping.rethotgoods.Hotnum = ret.Hotnum;
			LorronexLog.Log(">>>>>>>>>>>>>>>ret.Hotnum="+ret.Hotnum);
			LorronexLog.Log(">>>>>>>>>>>>>>>shoping.rethotgoods.Hotnum="+shoping.rethotgoods.Hotnum);
			// When Hotnum is zero or less, no goods list is created here, yet the handler is still
			// invoked with true.
			if(shoping.rethotgoods.Hotnum>0)
			{
				LorronexLog.Log (">>>>>>>>>>>>>>>shoping!!!!!!!!!!!");
				shoping.rethotgoods.hotgoodsinfo =new List<Jcxhot.Hotgoodsinfo>();
				for (int i=0; i <shoping.rethotgoods.Hotnum; i++) {
					Jcxhot.Hotgoodsinfo ginfo =new  Jcxhot.Hotgoodsinfo();
					ginfo.goodid=ret.hotgoodsinfo[i].goodid;
					ginfo.goodtype=ret.hotgoodsinfo[i].goodtype;

					LorronexLog.Log (">>>>>>>>>>>>>>>>>>>>>>LorronexHotGoodsCb ret   ret.hotgoodsinfo[i].goodid="+ret.hotgoodsinfo[i].goodid+"  ret.hotgoodsinfo[i].goodtype="+ret.hotgoodsinfo[i].goodtype);
					shoping.rethotgoods.hotgoodsinfo.Add(ginfo);
					
				}
				LorronexLog.Log(">>>>>>>>>>>>>>>>>>>>>>LorronexHotGoodsCb ret OK!!!!!!!!!!!!!!!!!!!!!!!");
			}
			
			gDelegateHandler.Invoke (true);
			
		}
		
		public override void  Done ()
		{
			LorronexLog.Log ("LorronexHotGoodsCb done");
			// Registered before sending so the reply never arrives without a callback in place.
			gServer.CommandPro.RegisterCommand (Smgp_gc_ret_hotgoods.ID , LorronexHotGoodsCb);
			Smgp_cg_ask_hotgoods cg_ask_hotgoods = new Smgp_cg_ask_hotgoods();
			gServer.channel.Send(cg_ask_hotgoods);
		}
		public void ShopSetdate(int date)
		{
			Curdate = date;
		}
		
    }
}
