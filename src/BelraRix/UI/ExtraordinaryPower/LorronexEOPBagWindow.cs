/*
 * Drives a window that shows the player's extraordinary-power bag next to the equipped
 * ("selected") slots, and confirms upgrades and bag purchases. Start caches the numbered slot
 * children and fills both panels from the shared power data. Slot contents are published through
 * static arrays that the drag-drop item reads and rewrites as powers are moved. Server callbacks
 * mostly just set flags, and Update polls those flags plus a counter on the drag-drop item, then
 * redraws names, locks and slots on a later frame. One warning dialog serves both upgrade and
 * purchase confirmations, switched by MessageTypes.
 */
using UnityEngine;
using BelraRix.Global.File;
using BelraRix.Character;
using BelraRix.Global.ButReq.Zc.ShenLi;
using BelraRix.Global.Action;
using BelraRix.Global.Sys;
using BelraRix.Global.ButReq;

namespace BelraRix.UI.ExtraordinaryPower
{
    public class LorronexEOPBagWindow : MonoBehaviour
    {
        public GameObject Bag;	
		public Transform SelectedEOP;
        public GameObject EOPupdateWarning;
        public GameObject EOPbagObj;
		public GameObject AddBagButton;
		
		/// <summary>
		/// Per-slot caches for the bag panel, indexed by slot number minus one and filled by Init.
		/// </summary>
		private UISprite[]      BagSprite;
		/// <summary>
		/// Searched by name against a power's icon name; entry 0 is the fallback when no name
		/// matches.
		/// </summary>
		public UIAtlas[]       SpriteAtlas;
		private Transform[]     BagTrans;
		private UILabel[]     SpriteName;
		private Transform[]     BagChildTrans;
		/// <summary>
		/// Per-slot caches for the selected panel, indexed the same way as the bag caches.
		/// </summary>
		private Transform[]     EOP_SelectedTrans;
		private GameObject[] EOP_SelectedChildObj;
		private UILabel[]     SelectedSpriteName;
        private Transform[] EOPLockSprite;

		private LorronexGodPower mGodPower;
		private LorronexFileBag gFileBag;
		private LorronexPlayer player;
		private LorronexFormulaAction gFormulaAction;

        /// <summary>
        /// Shared slot contents indexed by slot number minus one. The ID arrays hold gp_id values,
        /// used for names and icons. The BaseID arrays hold gp_idx values, which are sent in server
        /// requests. The drag-drop item swaps entries in place, so these arrays are the client's
        /// view of each slot until the next reload from the power data.
        /// </summary>
        public static uint[] EOP_BagID;
        public static uint[] EOP_SelectedID;

        public static uint[] EOP_BagBaseID;
        public static uint[] EOP_SelectedBaseID;

        /// <summary>
        /// gp_type for each bag slot; a value of 1 shows that slot's lock sprite.
        /// </summary>
        public static int[] EOP_LockState;

        /// <summary>
        /// Raised by the confirm button for an upgrade; Update consumes it once and sends the
        /// request.
        /// </summary>
        public static  bool WarningButtonListener = false;
		
		ushort CharacterLevel;
		/// <summary>
		/// Character level needed for each selected slot. Slot i opens when the level reaches entry
		/// i, so a level-45 character gets three slots (20, 30, 40).
		/// </summary>
		ushort[] EOP_isSelected_LV = {20,30,40,50,60,70,80,90};
        int EOP_isSelected_Num;
		
		/// <summary>
		/// Number of unlocked selected slots. It is zeroed in Start, counted by
		/// ShowEOPSelectedWindow, and sizes the selected arrays.
		/// </summary>
		public static int EOP_Selected_Num;
		public static int EOP_Bag_Num;

        public static bool isEOPLockStateChange = false;
        /// <summary>
        /// Source and target slot indices of the last bag-to-bag drop. They are kept until the
        /// success flag arrives so the consumed slot can be hidden.
        /// </summary>
        int mTransIndex;
        int ddsIndex;
        /// <summary>
        /// Set by server callbacks, then read and cleared in Update.
        /// </summary>
        bool isupdatesucceed = false;
        bool isOnekeyEOPUpdateSucceed = false;
        bool isBuyEOPBagSucceed = false;

        /// <summary>
        /// 1 means the warning dialog is confirming an upgrade; 2 means it is confirming a bag
        /// purchase.
        /// </summary>
        int MessageTypes;

 
		
		/// <summary>
		/// Order matters here. Init must cache transforms before any Show call.
		/// ShowEOPSelectedWindow must count the unlocked slots before ShowSelectedEOP sizes its
		/// arrays from that count. ShowBagEOP allocates EOP_BagID and EOP_LockState, which
		/// ShowEOPLock and ShowBagEOPName then read.
		/// </summary>
		void Start () 
		{
			mGodPower = LorronexGodPower.PlayerInstance();
	        player = LorronexPlayer.Instance();
			gFileBag = LorronexFileBag.Instance();
	        gFormulaAction = new LorronexFormulaAction();
			
			// Read only here, so slots unlocked by levelling while the window is open stay closed
			// until Start runs again.
			CharacterLevel = player.Attr.BaseAttr.Level;
			
			// Bag arrays are sized to every child of the bag panel, although only the first
			// godBagNums slots are used.
			BagSprite = new UISprite[Bag.transform.childCount];
            BagTrans = new Transform[Bag.transform.childCount];
			BagChildTrans = new Transform[Bag.transform.childCount];
            SpriteName = new UILabel[Bag.transform.childCount];
			
			SelectedSpriteName = new UILabel[SelectedEOP.childCount];
            EOPLockSprite = new Transform[Bag.transform.childCount];
            EOP_SelectedTrans = new Transform[SelectedEOP.childCount];
			EOP_SelectedChildObj = new GameObject[SelectedEOP.childCount];
            UIEventListener.Get(AddBagButton).onClick = BuyEOPBagButtonListener;

			
			EOP_Selected_Num = 0;
	    
	        Init();
			ShowBagNumber();
			ShowEOPSelectedWindow();
			ShowSelectedEOP();
			ShowBagEOP();
		    ShowEOPLock();
			ShowBagEOPName();
            ShowSelectedEOPName();
	    }

        /// <summary>
        /// Finds children by name, so slots must be named 1, 2, 3 and so on, each holding Label,
        /// Lock and a GameObject child with a Sprite. If a name is missing, the following
        /// GetComponent call throws. It is rerun after purchases and one-key upgrades because drops
        /// destroy and recreate a slot's content object, which would leave the cached transforms
        /// stale.
        /// </summary>
        void Init()                                                                                  
        {
			for(int i=0; i<SelectedEOP.childCount; i++)
			{
				EOP_SelectedTrans[i] = SelectedEOP.FindChild((i+1)+"");
				SelectedSpriteName[i] = EOP_SelectedTrans[i].FindChild("Label").GetComponent<UILabel>();
			}
			
            for (int i = 0; i < Bag.transform.childCount; i++)
            {
                BagTrans[i] = Bag.transform.FindChild((i + 1) + "");
				BagChildTrans[i] = BagTrans[i].FindChild ("GameObject");
				BagSprite[i] = BagChildTrans[i].FindChild("Sprite").GetComponent<UISprite>();
                SpriteName[i] = BagTrans[i].FindChild("Label").GetComponent<UILabel>();
                EOPLockSprite[i] = BagTrans[i].FindChild("Lock");
            }
        }

		/// <summary>
		/// Makes the first godBagNums bag slots into drop targets and hides their contents.
		/// ShowBagEOP later shows the slots that are occupied.
		/// </summary>
		void ShowBagNumber()
		{
			EOP_Bag_Num = mGodPower.godBagNums;

            for (int i = 0; i < EOP_Bag_Num; i++)
            {
                BagTrans[i].gameObject.AddComponent<ExampleDragDropSurface>();
                BagChildTrans[i].gameObject.SetActive(false);
            }			
		}
        /// <summary>
        /// Unlocks slot i when the character level meets EOP_isSelected_LV[i]. An unlocked slot
        /// becomes a drop target and its SelectObj is hidden until ShowSelectedEOP fills it. Locked
        /// slots get no drop surface. The level table has eight entries, so the selected panel must
        /// not have more than eight children.
        /// </summary>
        void ShowEOPSelectedWindow()
        {
            for (int i = 0; i < SelectedEOP.childCount; i++)
            {
                EOP_SelectedChildObj[i] = EOP_SelectedTrans[i].FindChild("SelectObj").gameObject;
                if (CharacterLevel >= EOP_isSelected_LV[i])
                {
                    EOP_SelectedTrans[i].gameObject.AddComponent<ExampleDragDropSurface>();
                    EOP_SelectedChildObj[i].SetActive(false);
					EOP_Selected_Num++;
                }
            }
        }

        /// <summary>
        /// Places each equipped power at its gp_pos rather than in list order, so gp_pos must be
        /// below the unlocked count that sizes the arrays. An unlocked slot with no power keeps id
        /// 0 and a hidden SelectObj.
        /// </summary>
        void ShowSelectedEOP()
        {	
			EOP_isSelected_Num = mGodPower.LorronexPlayerShenLiInfoCount();
			EOP_SelectedBaseID = new uint[EOP_Selected_Num];
            EOP_SelectedID = new uint[EOP_Selected_Num];
			
            for (int i = 0; i < EOP_isSelected_Num; i++)
            {
                byte EOPpos = mGodPower.LorronexPlayerShenLiInfoGet(i).gp_pos;
                EOP_SelectedID[EOPpos] = mGodPower.LorronexPlayerShenLiInfoGet(i).gp_id;
				
				int atlas_i = setExtraordinaryPowerSpriteAtlasIndex(EOP_SelectedID[EOPpos]);
				
                EOP_SelectedChildObj[EOPpos].SetActive(true);
                EOP_SelectedChildObj[EOPpos].GetComponent<BoxCollider>().enabled = true;
					
                UISprite EOPspr = EOP_SelectedChildObj[EOPpos].transform.FindChild("Sprite").GetComponent<UISprite>();
				EOPspr.atlas = SpriteAtlas[atlas_i];
				
				EOPspr.GetComponent<LorronexSpriteAnimation>().enabled = true;

                EOP_SelectedBaseID[mGodPower.LorronexPlayerShenLiInfoGet(i).gp_pos] = mGodPower.LorronexPlayerShenLiInfoGet(i).gp_idx;
            } 
        }
		
		/// <summary>
		/// Fills bag slots 0 to Num-1 from the bag info in list order and empties the remaining
		/// purchased slots. For example, with 12 slots and 5 powers, slots 0 to 4 are shown and 5
		/// to 11 are hidden. The arrays are reallocated on every call, so values swapped by earlier
		/// drops are replaced with the power data.
		/// </summary>
		void ShowBagEOP()
		{
            int Num = mGodPower.LorronexBagShenLiInfoCount();
            EOP_BagID = new uint[mGodPower.godBagNums];
            EOP_BagBaseID = new uint[mGodPower.godBagNums];
          
            EOP_LockState = new int[mGodPower.godBagNums];

            for (int i = 0; i < mGodPower.godBagNums; i++)
            {
                if (i < Num) 
                {
                    BagChildTrans[i].gameObject.SetActive(true);
                    BagChildTrans[i].GetComponent<BoxCollider>().enabled = true;
                    EOP_BagID[i] = mGodPower.LorronexBagShenLiInfoGet(i).gp_id;
                    int atlas_i = setExtraordinaryPowerSpriteAtlasIndex(EOP_BagID[i]);                                                     
                    BagSprite[i].atlas = SpriteAtlas[atlas_i];               
                    BagSprite[i].GetComponent<LorronexSpriteAnimation>().enabled = true;
                    EOP_BagBaseID[i] = mGodPower.LorronexBagShenLiInfoGet(i).gp_idx;
                    // Feeds the lock sprite decision in ShowEOPLock.
                    EOP_LockState[i] = mGodPower.LorronexBagShenLiInfoGet(i).gp_type;
                      
                }
                else
                {
                    BagChildTrans[i].gameObject.SetActive(false);
                    BagChildTrans[i].GetComponent<BoxCollider>().enabled = false;
                    BagSprite[i].GetComponent<LorronexSpriteAnimation>().enabled = false;
                }
                 
            }     
		}

        /// <summary>
        /// Shows the lock only on an occupied slot (active content object) whose lock state is 1;
        /// empty slots always hide it. The content child is looked up again on each call because
        /// drops replace it.
        /// </summary>
        void ShowEOPLock()
        {
            Transform[] EOPObj = new Transform[mGodPower.godBagNums];
            for (int i = 0; i < mGodPower.godBagNums; i++)
            {
                EOPObj[i] = BagTrans[i].FindChild("GameObject");

                if (EOPObj[i] != null && EOPObj[i].gameObject.activeSelf)
                {
                    if(EOP_LockState[i] == 1)
                    {
                        EOPLockSprite[i].gameObject.SetActive(true);
                    }
                    else
                    {
                        EOPLockSprite[i].gameObject.SetActive(false);
                    }                
                }
                else
                {
                    EOPLockSprite[i].gameObject.SetActive(false);
                }
            }
        }
		
		/// <summary>
		/// Uses the same occupancy test as ShowEOPLock. The text comes from EOP_BagID, so after a
		/// drop it shows the swapped ids rather than reloaded server data.
		/// </summary>
		void ShowBagEOPName()
		{
			Transform[] EOPObj = new Transform[mGodPower.godBagNums];
            for (int i = 0; i < mGodPower.godBagNums; i++)
            {
                EOPObj[i] = BagTrans[i].FindChild("GameObject");

                if (EOPObj[i] != null && EOPObj[i].gameObject.activeSelf)
                {
                    SpriteName[i].gameObject.SetActive(true);
                    SpriteName[i].text = gFileBag.LorronexFileBagGetName(EOP_BagID[i]);
                }
                else
                {
                    SpriteName[i].gameObject.SetActive(false);
                }
            }
		}

        /// <summary>
        /// Walks only the unlocked selected slots; locked slots keep the label state their prefab
        /// has.
        /// </summary>
        void ShowSelectedEOPName()
        {
            Transform[] EOPObj = new Transform[EOP_Selected_Num];
            for (int i = 0; i < EOP_Selected_Num; i++)
            {
                EOPObj[i] = EOP_SelectedTrans[i].FindChild("SelectObj");

                if (EOPObj[i] != null && EOPObj[i].gameObject.activeSelf)
                {
                    SelectedSpriteName[i].gameObject.SetActive(true);
                    SelectedSpriteName[i].text = gFileBag.LorronexFileBagGetName(EOP_SelectedID[i]);
                }
                else
                {
                    SelectedSpriteName[i].gameObject.SetActive(false);
                }
            }

        }

	    /// <summary>
	    /// The drag-drop counter starts at 3, so nothing runs until a drop sets it. At 1, names and
	    /// locks are redrawn once (1 to 2). At 0, the upgrade warning opens first and then two
	    /// redraws follow on consecutive frames (0 to 1 to 2).
	    /// </summary>
	    void Update()
	    {    
            if (LorronexEOPDragDropItem.isupdateEOPName < 2)
            {
                if (LorronexEOPDragDropItem.isupdateEOPName == 0)
                {
                     ShowEOPUpdateWarningWin(); 
                     MessageTypes = 1;
                }

                ShowEOPLock();
                ShowBagEOPName();
                ShowSelectedEOPName();
                LorronexEOPDragDropItem.isupdateEOPName ++;
            }

            if (WarningButtonListener)
            {              
                // Slot indices are rebuilt from the drag-drop statics. The upgrade request carries
                // gp_idx base ids, with the target first and the source second.
                mTransIndex = int.Parse(LorronexEOPDragDropItemSprite.parentTrans.name)-1;
                ddsIndex = int.Parse(LorronexEOPDragDropItem.ddsObj.name)-1;
                uint srcID = EOP_BagBaseID[mTransIndex];
                uint desID = EOP_BagBaseID[ddsIndex];
                
                
                SendUpgradeRep( desID, srcID);
                WarningButtonListener = false;
            }

            if (isupdatesucceed)
            {
                // The source power was consumed by the upgrade, so its slot's name and content are
                // hidden without reloading the bag.
                SpriteName[mTransIndex].gameObject.SetActive(false);
                BagTrans[mTransIndex].FindChild("GameObject").gameObject.SetActive(false); 
                isupdatesucceed = false;             
            }

            if (isEOPLockStateChange)
            {
                ShowEOPLock();
                isEOPLockStateChange = false;
            }

            if (isOnekeyEOPUpdateSucceed)
            {
                // Contents may change anywhere in the bag, so the slot caches and the bag panel
                // are rebuilt from the power data.
                Init();
                ShowBagEOP();
                ShowEOPLock();
                ShowBagEOPName();
                isOnekeyEOPUpdateSucceed = false;
            }

            if (isBuyEOPBagSucceed)
            {
                Init();
                ShowBagNumber();
                ShowBagEOP();
                ShowEOPLock();
                ShowBagEOPName();
                // Shows the price of the next purchase. With EOP_Bag_Num now 12, the next bag
                // costs (12 + 1 - 9) × 10 = 40 diamonds.
                EOPupdateWarning.transform.FindChild("EXPLabel").GetComponent<UILabel>().text = "需花费" + ((EOP_Bag_Num + 1 - 9) * 10) + "个钻石";
                isBuyEOPBagSucceed = false;
            }

	    }
		
		/// <summary>
		/// Returns the index of the first atlas whose name equals the power's icon name. It returns
		/// 0 when no atlas matches, and -1 only when SpriteAtlas is empty. The icon lookup is
		/// repeated for every atlas it examines.
		/// </summary>
		int setExtraordinaryPowerSpriteAtlasIndex (uint ID)
        {
            int atlas_i = -1;
            for (int i = 0; i < SpriteAtlas.Length; i++)
            {
	      		if(SpriteAtlas[i].name == gFileBag.LorronexFileBagGetIcon(ID))
	            {
	                atlas_i = i;
                    break;
	            }
                atlas_i = 0;
            }
            return atlas_i;
        } 
        /// <summary>
        /// Destroys EOPbagObj and instantiates the ExtraordinaryPowerWindow prefab from Resources.
        /// </summary>
        void BagClossButtonListener()
        {
            NGUITools.Destroy(EOPbagObj);

            GameObject OBJ = Object.Instantiate(Resources.Load("LORRONEX/Prefabs/NGUI/Extraordinary/ExtraordinaryPowerWindow", typeof(GameObject))) as GameObject;
        }

        /// <summary>
        /// Opens the dialog after a bag-to-bag drop onto an occupied slot. Levels are found by
        /// scanning the bag info for matching gp_idx base ids; an id that is not found keeps level
        /// 0. The experience shown comes from the formula applied to the source power's level and
        /// its experience value from the file bag.
        /// </summary>
        void ShowEOPUpdateWarningWin()
        {
            EOPupdateWarning.SetActive(true);
            mTransIndex = int.Parse(LorronexEOPDragDropItemSprite.parentTrans.name)-1;
            ddsIndex = int.Parse(LorronexEOPDragDropItem.ddsObj.name)-1;

            uint srcID = EOP_BagID[mTransIndex];
            uint desID = EOP_BagID[ddsIndex];

            uint srcBaseID = EOP_BagBaseID[mTransIndex];
            uint desBaseID = EOP_BagBaseID[ddsIndex];
         
            string srcName = gFileBag.LorronexFileBagGetName(desID);
            string desName = gFileBag.LorronexFileBagGetName(srcID);     

            byte srclevel = 0;
            byte deslevel = 0;

            for (int i = 0; i < mGodPower.LorronexBagShenLiInfoCount(); i++)
            {
                if (mGodPower.LorronexBagShenLiInfoGet(i).gp_idx == srcBaseID)
                {
                    srclevel = mGodPower.LorronexBagShenLiInfoGet(i).gp_level;                
                }
                if (mGodPower.LorronexBagShenLiInfoGet(i).gp_idx == desBaseID)
                {
                    deslevel = mGodPower.LorronexBagShenLiInfoGet(i).gp_level;                
                }
            }

            int exp = gFormulaAction.EOPUpdategetEXP(srclevel, gFileBag.LorronexFileBagGodExp(srcID));
           
            // The [fc53ff] and [-] pairs are NGUI colour tags. srcName holds the target's name and
            // desName the source's, so the text reads target level and name first, then source
            // level and name.
            EOPupdateWarning.transform.FindChild("MessageLabel").GetComponent<UILabel>().text = "[fc53ff]"+ deslevel + "级【" + srcName + "】[-]" + "吞噬" + "[fc53ff]"+ srclevel + "级【" + desName + "】[-]";
            EOPupdateWarning.transform.FindChild("EXPLabel").GetComponent<UILabel>().text = "获得" + exp + "点经验";

        }

        /// <summary>
        /// For an upgrade, this only raises WarningButtonListener so the request goes out from
        /// Update. For a purchase, it checks the 27-slot cap again before sending operation 4.
        /// </summary>
        void EOPUpdateSureButton()
        {
            if (MessageTypes == 1)
            {
                WarningButtonListener = true;
                EOPupdateWarning.SetActive(false);
            }

            if (MessageTypes == 2)
            {
                if (mGodPower.godBagNums < 27)
                {
                    LorronexAskEopOperationReq Req = new LorronexAskEopOperationReq();
                    Req.DelegateHandler = this.BuyEOPBagSucceed;
                    Req.SetOpId(4);
                    Req.Done();
                }
                else
                {
                    LorronexTip tip = LorronexTip.Instance();
                    tip.CustomTipUpdate = true;
                    tip.CustomTipStr = "背包已满";
                }
            }
        }
        /// <summary>
        /// Closes the dialog for either message type. MessageTypes keeps its value until the next
        /// dialog sets it.
        /// </summary>
        void EOPUpdateCancelButton()
        {
            WarningButtonListener = false;
            EOPupdateWarning.SetActive(false);
        }

        void SendUpgradeRep(uint gp_des_id, uint gp_src_id)
        {
            LorronexAskUpGradeReq Req = new LorronexAskUpGradeReq();
            Req.DelegateHandler = this.SendUpgradeRepSucceed;
            Req.SetParam(gp_des_id, gp_src_id);
            Req.Done();
        }

        /// <summary>
        /// A false result leaves the UI unchanged and shows no tip.
        /// </summary>
        void SendUpgradeRepSucceed(bool ret)
        {
            if(ret == true)
            {
                isupdatesucceed = true;
            }
        }

        /// <summary>
        /// Requests operation 3; on success, Update rebuilds the bag panel.
        /// </summary>
        void OnekeyEOPUpdate()
        {
            LorronexAskEopOperationReq Req = new LorronexAskEopOperationReq();
            Req.DelegateHandler = this.OnekeyEOPUpdateSucceed;
            Req.SetOpId(3);
            Req.Done();
        }

        void OnekeyEOPUpdateSucceed(bool ret)
        {
            if (ret == true)
            {
                isOnekeyEOPUpdateSucceed = true;
            }      
        }

        /// <summary>
        /// Performs the same rebuild as the one-key success path, but immediately.
        /// </summary>
        void BagEOPUpdate()
        {
            Init();
            ShowBagEOP();
            ShowEOPLock();
            ShowBagEOPName();
        }

        /// <summary>
        /// Opens the dialog in purchase mode with the price (EOP_Bag_Num + 1 - 9) × 10. That is 0
        /// with 8 bags and 20 with 10 bags. At the 27-slot cap, a full-bag tip is shown instead.
        /// </summary>
        void BuyEOPBagButtonListener(GameObject addbagbutton)
        {
            if (mGodPower.godBagNums < 27)
            {
                MessageTypes = 2;
                EOPupdateWarning.SetActive(true);
                EOPupdateWarning.transform.FindChild("MessageLabel").GetComponent<UILabel>().text = "购买1个背包";
                EOPupdateWarning.transform.FindChild("EXPLabel").GetComponent<UILabel>().text = "需花费" + ((EOP_Bag_Num+1-9)*10) +"个钻石";
            }
            else
            {
                LorronexTip tip = LorronexTip.Instance();
                tip.CustomTipUpdate = true;
                tip.CustomTipStr = "背包已满";
            }
           
        }

        /// <summary>
        /// On failure, shows a not-enough-diamonds tip; success is applied later in Update.
        /// </summary>
        void BuyEOPBagSucceed(bool ret)
        {
            if (ret == true)
            {
                isBuyEOPBagSucceed = true;
            }
            else
            {
                LorronexTip tip = LorronexTip.Instance();
                tip.CustomTipUpdate = true;
                tip.CustomTipStr = "钻石不足";
            }
        }
    }

    
}
