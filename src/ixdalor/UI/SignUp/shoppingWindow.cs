/*
 * Runs a shop window with two tabs: one lists items priced in gold and the other lists items
 * priced in gems, both read from the LorronexFileShopping singleton. changeShopping switches the
 * shared type field between the tabs. showShopping then refills the twelve fixed slots, and
 * shoppingInfo fills the detail panel for the entry held in chooseItem. Each slot object is
 * renamed to its 1-based position, so chooseShopping gets the list index back by parsing the
 * clicked object's name. buyItem builds a LorronexBuyGood message for the selected entry and hands
 * its result to buyItemCb, and closeshopping destroys the window and reshows the main menu.
 */
using UnityEngine;
using ixdalor.UI;
using ZenvoNor.Global;
using BelraRix.Global.File;
using BelraRix.Global.ButReq.Zc;
using System.Collections.Generic;
namespace ixdalor.UI.SignUp {
	public class shoppingWindow : MonoBehaviour {
		/// <summary>
		/// Root object of the window, which closeshopping destroys.
		/// </summary>
		public GameObject shopping;
		/// <summary>
		/// The twelve slot objects, filled in order from the current list. Each needs a BoxCollider
		/// and children named buttom, Icon, MoneySprite and value, because showShopping looks these
		/// up by name.
		/// </summary>
		public GameObject item1;
		public GameObject item2;
		public GameObject item3;
		public GameObject item4;
		public GameObject item5;
		public GameObject item6;
		public GameObject item7;
		public GameObject item8;
		public GameObject item9;
		public GameObject item10;
		public GameObject item11;
		public GameObject item12;
		/// <summary>
		/// Detail panel widgets, which shoppingInfo fills for the entry at chooseItem.
		/// </summary>
		public UILabel EquipName;
		public UILabel EquipLevel;
		public UILabel EquipAttr;
		public UILabel EquipAttrValue;
		public UILabel EquipAttrbaoji;
		public UILabel EquipAttrrenxing;
		public UILabel EquipAttrgedang;
		public UILabel EquipAttrchuantou;
		public UISprite Equipbutton;
		public UISprite EquipIcon;
		public UISprite Moneysprite;
		public UILabel value;
		/// <summary>
		/// Must be set before closeshopping runs, since closeshopping reads the backing field to
		/// find the MainMenuWindow.
		/// </summary>
		public GameObject MainMenu{
			set{
				mainMenu = value;
			}
			get{
				return mainMenu;
			}
		}
		private GameObject mainMenu;
		public UIButton moneyButtom;
		public UIButton RMBButtom;
		/// <summary>
		/// Set only when changeShopping actually switches tabs, and cleared before the refresh, so
		/// clicking the tab already shown redraws nothing.
		/// </summary>
		private bool isChange;
		/// <summary>
		/// 1 selects the getMoney list with gold prices, and 2 selects the getRMBMoney list with
		/// gem prices. Every list lookup in the class branches on this value.
		/// </summary>
		private int type;
		/// <summary>
		/// 1-based index into the current list. Zero means nothing is chosen, and shoppingInfo then
		/// does nothing.
		/// </summary>
		private int chooseItem;
		// Use this for initialization
		void Start () {
			isChange = false; 
			type = 1;
			// The fake button is named "rmbButtom" while type is 1, so changeShopping sees a
			// switch request and the window opens on the gem list with its first item selected;
			// then it is destroyed.
			GameObject game = new GameObject();
			game.name = "rmbButtom";
			changeShopping(game);
			Destroy(game);
		}
		
		// Update is called once per frame
		void Update () {
		}
		
		/******************
		 * showShopping
		 * ***************/
		private void showShopping(){
			//type = 1 --> 美印 type = 2 --> 人民币
			string typeName = string.Empty;
			List<LorronexFileShopping.shop> shop = null;
			if (type == 1){
				shop = LorronexFileShopping.Instance().getMoney();
				typeName = "gold";
			}else if(type == 2){
				shop = LorronexFileShopping.Instance().getRMBMoney();
				typeName = "gem";
			}
			// i is 1-based because it is both the slot number and the name written to the slot,
			// and entry i - 1 is read from the list. For example, a list of 5 fills item1 to
			// item5, and the loop after the switch empties item6 to item12.
			for (int i = 1; i <= shop.Count; ++i){
				LorronexFileShopping.shop entry = shop[i - 1];
				// The quality string becomes the sprite name of the slot's frame, and the icon
				// string becomes the sprite name of its Icon child.
				string quality = LorronexFileBag.Instance().LorronexFileBagGetQuality ((uint)entry.itemId);
				EvdadorLog.UILog("shop.itemId = " + entry.itemId + ",buttom = " + quality);
				string icon = LorronexFileBag.Instance().LorronexFileBagGetIcon((uint)entry.itemId);
				int money = entry.money;
				// The gem list shows rmbmoney and the gold list keeps money.
				if (type == 2){
					money = entry.rmbmoney;
				}
				switch(i){
				case 1:
					// Naming the slot with its number, such as "1", lets chooseShopping turn a
					// click back into chooseItem.
					item1.name = i + string.Empty;
					item1.GetComponent<BoxCollider>().enabled = true;
					item1.transform.FindChild("buttom").GetComponent<UISprite>().spriteName = quality;
					item1.transform.FindChild("Icon").GetComponent<UISprite>().spriteName = icon;
					item1.transform.FindChild("MoneySprite").GetComponent<UISprite>().spriteName = typeName;
					item1.transform.FindChild("value").GetComponent<UILabel>().text = money + string.Empty;
					break;
				case 2:
					item2.name = i + string.Empty;
					item2.GetComponent<BoxCollider>().enabled = true;
					item2.transform.FindChild("buttom").GetComponent<UISprite>().spriteName = quality;
					item2.transform.FindChild("Icon").GetComponent<UISprite>().spriteName = icon;
					item2.transform.FindChild("MoneySprite").GetComponent<UISprite>().spriteName = typeName;
					item2.transform.FindChild("value").GetComponent<UILabel>().text = money + string.Empty;
					break;
				case 3:
					item3.name = i + string.Empty;
					item3.GetComponent<BoxCollider>().enabled = true;
					item3.transform.FindChild("buttom").GetComponent<UISprite>().spriteName = quality;
					item3.transform.FindChild("Icon").GetComponent<UISprite>().spriteName = icon;
					item3.transform.FindChild("MoneySprite").GetComponent<UISprite>().spriteName = typeName;
					item3.transform.FindChild("value").GetComponent<UILabel>().text = money + string.Empty;
					break;
				case 4:
					item4.name = i + string.Empty;
					item4.GetComponent<BoxCollider>().enabled = true;
					item4.transform.FindChild("buttom").GetComponent<UISprite>().spriteName = quality;
					item4.transform.FindChild("Icon").GetComponent<UISprite>().spriteName = icon;
					item4.transform.FindChild("MoneySprite").GetComponent<UISprite>().spriteName = typeName;
					item4.transform.FindChild("value").GetComponent<UILabel>().text = money + string.Empty;
					break;
				case 5:
					item5.name = i + string.Empty;
					item5.GetComponent<BoxCollider>().enabled = true;
					item5.transform.FindChild("buttom").GetComponent<UISprite>().spriteName = quality;
					item5.transform.FindChild("Icon").GetComponent<UISprite>().spriteName = icon;
					item5.transform.FindChild("MoneySprite").GetComponent<UISprite>().spriteName = typeName;
					item5.transform.FindChild("value").GetComponent<UILabel>().text = money + string.Empty;
					break;
				case 6:
					item6.name = i + string.Empty;
					item6.GetComponent<BoxCollider>().enabled = true;
					item6.transform.FindChild("buttom").GetComponent<UISprite>().spriteName = quality;
					item6.transform.FindChild("Icon").GetComponent<UISprite>().spriteName = icon;
					item6.transform.FindChild("MoneySprite").GetComponent<UISprite>().spriteName = typeName;
					item6.transform.FindChild("value").GetComponent<UILabel>().text = money + string.Empty;
					break;
				case 7:
					item7.name = i + string.Empty;
					item7.GetComponent<BoxCollider>().enabled = true;
					item7.transform.FindChild("buttom").GetComponent<UISprite>().spriteName = quality;
					item7.transform.FindChild("Icon").GetComponent<UISprite>().spriteName = icon;
					item7.transform.FindChild("MoneySprite").GetComponent<UISprite>().spriteName = typeName;
					item7.transform.FindChild("value").GetComponent<UILabel>().text = money + string.Empty;
					break;
				case 8:
					item8.name = i + string.Empty;
					item8.GetComponent<BoxCollider>().enabled = true;
					item8.transform.FindChild("buttom").GetComponent<UISprite>().spriteName = quality;
					item8.transform.FindChild("Icon").GetComponent<UISprite>().spriteName = icon;
					item8.transform.FindChild("MoneySprite").GetComponent<UISprite>().spriteName = typeName;
					item8.transform.FindChild("value").GetComponent<UILabel>().text = money + string.Empty;
					break;
				case 9:
					item9.name = i + string.Empty;
					item9.GetComponent<BoxCollider>().enabled = true;
					item9.transform.FindChild("buttom").GetComponent<UISprite>().spriteName = quality;
					item9.transform.FindChild("Icon").GetComponent<UISprite>().spriteName = icon;
					item9.transform.FindChild("MoneySprite").GetComponent<UISprite>().spriteName = typeName;
					item9.transform.FindChild("value").GetComponent<UILabel>().text = money + string.Empty;
					break;
				case 10:
					item10.name = i + string.Empty;
					item10.GetComponent<BoxCollider>().enabled = true;
					item10.transform.FindChild("buttom").GetComponent<UISprite>().spriteName = quality;
					item10.transform.FindChild("Icon").GetComponent<UISprite>().spriteName = icon;
					item10.transform.FindChild("MoneySprite").GetComponent<UISprite>().spriteName = typeName;
					item10.transform.FindChild("value").GetComponent<UILabel>().text = money + string.Empty;
					break;
				case 11:
					item11.name = i + string.Empty;
					item11.GetComponent<BoxCollider>().enabled = true;
					item11.transform.FindChild("buttom").GetComponent<UISprite>().spriteName = quality;
					item11.transform.FindChild("Icon").GetComponent<UISprite>().spriteName = icon;
					item11.transform.FindChild("MoneySprite").GetComponent<UISprite>().spriteName = typeName;
					item11.transform.FindChild("value").GetComponent<UILabel>().text = money + string.Empty;
					break;
				case 12:
					item12.name = i + string.Empty;
					item12.GetComponent<BoxCollider>().enabled = true;
					item12.transform.FindChild("buttom").GetComponent<UISprite>().spriteName = quality;
					item12.transform.FindChild("Icon").GetComponent<UISprite>().spriteName = icon;
					item12.transform.FindChild("MoneySprite").GetComponent<UISprite>().spriteName = typeName;
					item12.transform.FindChild("value").GetComponent<UILabel>().text = money + string.Empty;
					break;
				// A list longer than twelve logs one error for each extra entry. Those entries get
				// no slot, and the clearing loop below runs zero times.
				default:
					EvdadorLog.UIError ("shopping........ item = " + entry.itemId + ", i = " + i);
					break;
				}
			}
			// Slots past the end of a shorter list are emptied and stop reacting to clicks.
			GameObject[] items = {item1, item2, item3, item4, item5, item6, item7, item8, item9, item10, item11, item12};
			for (int i = shop.Count; i < items.Length; ++i){
				items[i].GetComponent<BoxCollider>().enabled = false;
				items[i].transform.FindChild("buttom").GetComponent<UISprite>().spriteName = string.Empty;
				items[i].transform.FindChild("Icon").GetComponent<UISprite>().spriteName = string.Empty;
				items[i].transform.FindChild("MoneySprite").GetComponent<UISprite>().spriteName = string.Empty;
				items[i].transform.FindChild("value").GetComponent<UILabel>().text = string.Empty;
			}
             
		}
		
		/****************
		 * shoppingInfo
		 * *************/
		public void shoppingInfo(){
			// A tab switch sets chooseItem to 1 before calling here, so the zero case only arises
			// before any selection.
			if (chooseItem == 0){
				return ;
			}
			EvdadorLog.UILog("chooseItem = " + chooseItem);
			List<LorronexFileShopping.shop> shop = null;
			if (type == 1){
				shop = LorronexFileShopping.Instance().getMoney();
			}else if(type == 2){
				shop = LorronexFileShopping.Instance().getRMBMoney();
			}
			// chooseItem must lie within 1 to Count of the current list. It indexes the same list
			// showShopping drew, so a slot's number matches its entry.
			LorronexFileShopping.shop entry = shop[chooseItem - 1];
			LorronexFileBag file = LorronexFileBag.Instance();
			
			var itemId = (uint)entry.itemId;
			var itemName = file.LorronexFileBagGetName(itemId);
			var itemIcon = file.LorronexFileBagGetIcon(itemId);
			var itemQuality = file.LorronexFileBagGetQuality(itemId);
			// The currency follows the list, as in its slots: the gem list shows rmbmoney and the
			// gold list money.
			var moneyName = (type == 2) ? "gem" :"gold";
			var itemMoney = (type == 2) ? entry.rmbmoney :entry.money;
			var itemLevel = file.LorronexFileBagGetRequire_level(itemId);
			var itemAttrName = file.LorronexFileBagAttributeName(itemId);
			var itemAttrValue = file.LorronexFileBagAttributeValue(itemId);
			
			// Stored values are divided by 10 and shown as percentages, so a stored 125 displays
			// as 12.5 %. The cast to float before dividing keeps the fraction, where integer
			// division would give 12.
			float baoji = (float)file.LorronexFileBagGetPbty_hit_db(itemId)/10;
			float renxing = (float)file.LorronexFileBagGetPbty_tenacity(itemId)/10;
			float chuantou = (float)file.LorronexFileBagGetPbty_Penetrate(itemId)/10;
			float gedang = (float)file.LorronexFileBagGetPbty_Block(itemId)/10;
			EquipName.text = itemName;
			Equipbutton.spriteName = itemQuality;
			EquipIcon.spriteName = itemIcon;
			Moneysprite.spriteName = moneyName;
			value.text = itemMoney + string.Empty;
			EquipLevel.text = itemLevel + string.Empty;
			EquipAttr.text = itemAttrName;
			EquipAttrValue.text = itemAttrValue + string.Empty;
			EquipAttrbaoji.text = baoji + " %";
			EquipAttrchuantou.text = chuantou + " %";
			EquipAttrgedang.text = gedang + " %";
			EquipAttrrenxing.text = renxing + " %";
			
		}
		
		/******************
		 * chooseShopping
		 * ***************/
		private void chooseShopping(GameObject game){
			EvdadorLog.UILog ("game = " + game.name);
			if (game != null){
				// Parse throws on a name that is not an integer, so only slot objects renamed by
				// showShopping give a valid chooseItem. The parsed number is the 1-based slot
				// position.
				chooseItem = System.Int32.Parse(game.name);
			}
			shoppingInfo();
		}
		
		/*****************
		 * changeShopping
		 * **************/
		private void changeShopping(GameObject game){
			if (game != null){
				EvdadorLog.UILog ("type = " + type + ",game.name = " + game.name);
			}
			// A null caller, or the gold button pressed while gems are shown, switches to the gold
			// list. The active tab's button is scaled to 1.2 to mark it, and the other is reset to
			// 1.
			if (game == null || (game.name.Equals("moneyButtom") && type == 2)){
				EvdadorLog.UILog("init...........");
				type = 1;
				isChange = true;
				moneyButtom.transform.localScale = new Vector3(1.2f,1.2f,1f);
				RMBButtom.transform.localScale = new Vector3(1,1,1);
			}else if(game.name.Equals("rmbButtom") && type == 1){
				EvdadorLog.UILog("change...........");
				type = 2;
				isChange = true;
				RMBButtom.transform.localScale = new Vector3(1.2f,1.2f,1f);
				moneyButtom.transform.localScale = new Vector3(1,1,1);
			}
			if(isChange){
				// Clearing the flag first means the next call starts from false, so only a real
				// switch triggers a redraw.
				isChange = false;
				showShopping();
				// After a switch the selection resets to the first entry, so the detail panel
				// never shows an index carried over from the other list.
				chooseItem = 1;
				shoppingInfo();
			}
		}
		private void buyItem(){
			List<LorronexFileShopping.shop> shop = null;
			if (type == 1){
				shop = LorronexFileShopping.Instance().getMoney();
			}else if(type == 2){
				shop = LorronexFileShopping.Instance().getRMBMoney();
			} else{
				EvdadorLog.UIError ("shoppingWindow.buyItem is Error. type = " + 2);
				return;
			}
			// Uses the same 1-based chooseItem as the detail panel, so the item bought is the one
			// currently shown there. chooseItem must be at least 1 here.
			int item_id = shop[chooseItem - 1].itemId;
			EvdadorLog.UILog("buyItem.item_id = " + item_id + " type = " + type);
			LorronexBuyGood msg = new LorronexBuyGood();
			// The callback is assigned before Done() so that the result of this request reaches
			// buyItemCb.
			msg.DelegateHandler = buyItemCb;
			msg.ShopSetSelected((uint)item_id);
			// The selected-num field receives the tab type, 1 or 2, cast to ushort.
			msg.ShopSetSelectedNum((ushort)type);
			msg.Done();
		}
		
		/// <summary>
		/// Receives the outcome of the LorronexBuyGood request. Both outcomes only write a log line
		/// and leave the window unchanged.
		/// </summary>
		void buyItemCb(bool ret)
		{
			if(ret == true)
			{
				EvdadorLog.UILog("zzzzzzzzzzzzzzzzzzzzzzzzzzzzzz");
			}
			else
			{
				EvdadorLog.UILog("aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa");
			}
		}
		public void closeshopping(){
			// The window is destroyed before the main menu lookup, so it closes even when mainMenu
			// has no MainMenuWindow. In that case an error is logged and the menu is not reshown.
			NGUITools.Destroy (shopping);
			MainMenuWindow windows = mainMenu.GetComponent<MainMenuWindow>();
			if (!windows){
				EvdadorLog.LogError("shoppingwindow.closeAchievement  ....MainMenu is NULL ");
				return ;
			}
			windows.showMainMenu();
		}
	}
}
