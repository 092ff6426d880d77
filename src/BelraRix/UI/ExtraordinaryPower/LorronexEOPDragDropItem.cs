/*
 * Handles releasing a dragged power icon, covering four moves: selected to bag, bag to selected,
 * bag to bag, and selected to selected. The branch is chosen by the dragged object's name and the
 * target slot's parent panel. It then swaps or copies entries in the bag window's static arrays
 * and sends equip requests for any change that touches a selected slot. A new icon is created on
 * the target and the dragged one is destroyed. The exception is a bag-to-bag drop onto an occupied
 * slot, which hands over to the window's upgrade dialog through ddsObj and isupdateEOPName.
 */
using UnityEngine;
using BelraRix.Global.ButReq.Zc.ShenLi;

namespace BelraRix.UI.ExtraordinaryPower
{
    /// <summary>
    /// Drop handler that updates the shared slot arrays in LorronexEOPBagWindow and tells the
    /// server about equip changes.
    /// </summary>
    public class LorronexEOPDragDropItem : LorronexEOPDragDropItemSprite
    {
        public GameObject prefab;		
		/// <summary>
		/// Read by the bag window as a slot number only when isupdateEOPName is 0. That happens
		/// only in the bag-to-bag upgrade case, where this holds the numbered slot itself rather
		/// than its child.
		/// </summary>
		public static GameObject ddsObj;

        private int mTransIndex;
        private int ddsIndex;
        private uint mTransBaseID;
        private uint ddsBaseID;
        private uint mTransID;
        private uint ddsID;
        private byte mTransLevel;
        private byte ddsLevel;

        /// <summary>
        /// Polled by the bag window: 0 opens the upgrade warning, 1 asks for one redraw, and 2 or
        /// more does nothing. It starts at 3 so no refresh runs before the first drop.
        /// </summary>
        public static int isupdateEOPName = 3; 

        protected override void OnDragDropRelease(GameObject surface)
        {
            if (surface != null)
            {
			    ExampleDragDropSurface dds = surface.GetComponent<ExampleDragDropSurface>();	
                bool isCreateObject = true;
                if (dds != null)
                {
                    // Slot indices are object names minus one. The dragged icon's parent slot is
                    // the source and the surface is the target. A name that is not numeric makes
                    // int.Parse throw.
                    mTransIndex = int.Parse(LorronexEOPDragDropItemSprite.parentTrans.name) - 1;
                    ddsIndex = int.Parse(dds.name) - 1;
                }

                // Selected slot dropped on a bag slot. An occupied bag slot trades places with the
                // selected slot, and its power is equipped at the source position. An empty bag
                // slot takes the selected power, and that position is unequipped.
                if (dds != null && LorronexEOPDragDropItemSprite.mTrans.name == "SelectObj" && dds.transform.parent.name == "bag")
                {
					Transform BagChild = dds.transform.FindChild ("GameObject");
					
                    if (BagChild != null && BagChild.gameObject.activeSelf)
                    {
						ddsObj = BagChild.gameObject;
						isEOPInterchange = true;
						
                        mTransID = LorronexEOPBagWindow.EOP_SelectedID[mTransIndex];
                        ddsID = LorronexEOPBagWindow.EOP_BagID[ddsIndex];
                        LorronexEOPBagWindow.EOP_SelectedID[mTransIndex] = ddsID;
                        LorronexEOPBagWindow.EOP_BagID[ddsIndex] = mTransID;

                        mTransBaseID = LorronexEOPBagWindow.EOP_SelectedBaseID[mTransIndex];
                        ddsBaseID = LorronexEOPBagWindow.EOP_BagBaseID[ddsIndex];
                        LorronexEOPBagWindow.EOP_SelectedBaseID[mTransIndex] = ddsBaseID;
                        LorronexEOPBagWindow.EOP_BagBaseID[ddsIndex] = mTransBaseID;

                        LorronexEOPBagWindow.EOP_LockState[ddsIndex] = 0;

                        SendEquipEopReq(0, ddsBaseID, (byte)mTransIndex);

                        // The target's old icon is destroyed; the prefab instance created further
                        // down replaces it.
                        NGUITools.Destroy(BagChild.gameObject);

                        
                    }
                    else 
                    { 
						if(BagChild!=null)
						{
							 // The inactive placeholder moves into the source slot and takes that
							 // panel's child name, so the window's lookups see the source slot as
							 // empty.
							 BagChild.parent = LorronexEOPDragDropItemSprite.parentTrans;
                             BagChild.name = "SelectObj";
                             BagChild.localPosition = Vector3.zero;
                             BagChild.localScale = new Vector3(1.3f, 1.3f, 1);
						}
                                                
                        // Source entries are copied, not cleared; the source keeps its old ids
                        // until the window reloads.
                        mTransID = LorronexEOPBagWindow.EOP_SelectedID[mTransIndex];
                        LorronexEOPBagWindow.EOP_BagID[ddsIndex] = mTransID;

                        mTransBaseID = LorronexEOPBagWindow.EOP_SelectedBaseID[mTransIndex];
                        LorronexEOPBagWindow.EOP_BagBaseID[ddsIndex] = mTransBaseID;

                        SendEquipEopReq(1, 0, (byte)mTransIndex);

                    }

                    // A power placed in the bag starts unlocked on the client, whatever its
                    // previous lock state.
                    LorronexEOPBagWindow.EOP_LockState[ddsIndex] = 0;

                }
                else if (dds != null && LorronexEOPDragDropItemSprite.mTrans.name == "GameObject" && dds.transform.parent.name == "Selected")
                {
					Transform SelectedChild = dds.transform.FindChild("SelectObj");

                    if (SelectedChild != null && SelectedChild.gameObject.activeSelf)
                    {
						ddsObj = SelectedChild.gameObject;
						isEOPInterchange = true;

                        mTransID = LorronexEOPBagWindow.EOP_BagID[mTransIndex];
                        ddsID = LorronexEOPBagWindow.EOP_SelectedID[ddsIndex];
						LorronexEOPBagWindow.EOP_BagID[mTransIndex] = ddsID;
						LorronexEOPBagWindow.EOP_SelectedID[ddsIndex] = mTransID;		

                        mTransBaseID = LorronexEOPBagWindow.EOP_BagBaseID[mTransIndex];
                        ddsBaseID = LorronexEOPBagWindow.EOP_SelectedBaseID[ddsIndex];
                        LorronexEOPBagWindow.EOP_BagBaseID[mTransIndex] = ddsBaseID;
                        LorronexEOPBagWindow.EOP_SelectedBaseID[ddsIndex] = mTransBaseID;

                        LorronexEOPBagWindow.EOP_LockState[mTransIndex] = 0;

                        SendEquipEopReq(0, mTransBaseID, (byte)ddsIndex);

                        NGUITools.Destroy(SelectedChild.gameObject);

                        
                    }
                    else
                    {
					    if(SelectedChild!=null)
						 {
                            SelectedChild.parent = LorronexEOPDragDropItemSprite.parentTrans;
                            SelectedChild.name = "GameObject";
                            // (2.7, 70, 0) is the in-slot offset used for bag icons, the same one
                            // used for the prefab placement below.
                            SelectedChild.localPosition = new Vector3(2.7f, 70, 0);
                            SelectedChild.localScale = new Vector3(1.3f, 1.3f, 1);
						 }
                        mTransID = LorronexEOPBagWindow.EOP_BagID[mTransIndex];
						LorronexEOPBagWindow.EOP_SelectedID[ddsIndex] = mTransID;		

                        mTransBaseID = LorronexEOPBagWindow.EOP_BagBaseID[mTransIndex];
                        LorronexEOPBagWindow.EOP_SelectedBaseID[ddsIndex] = mTransBaseID;

                        SendEquipEopReq(0, mTransBaseID, (byte)ddsIndex);


						
					}

                }
                else if (dds != null && LorronexEOPDragDropItemSprite.mTrans.name == "GameObject" && dds.transform.parent.name == "bag")
                {
					Transform mTransChild = dds.transform.FindChild ("GameObject");
                    if (mTransChild != null && mTransChild.gameObject.activeSelf)
                    {
                        ddsObj = mTransChild.parent.gameObject;
						isCreateObject = false;
                        isupdateEOPName = 0;
                    }
                    else
                    {
					    if(mTransChild!=null)
						 {
                            mTransChild.parent = LorronexEOPDragDropItemSprite.parentTrans;
						    mTransChild.localPosition = new Vector3(2.7f, 70, 0);
						 }
                        mTransID = LorronexEOPBagWindow.EOP_BagID[mTransIndex];
						
						LorronexEOPBagWindow.EOP_BagID[ddsIndex] = mTransID;		

                        mTransBaseID = LorronexEOPBagWindow.EOP_BagBaseID[mTransIndex];
                        LorronexEOPBagWindow.EOP_BagBaseID[ddsIndex] = mTransBaseID;

                        LorronexEOPBagWindow.EOP_LockState[ddsIndex] = LorronexEOPBagWindow.EOP_LockState[mTransIndex];
						
						
					}                 
                }
                else if (dds != null && LorronexEOPDragDropItemSprite.mTrans.name == "SelectObj" && dds.transform.parent.name == "Selected")
                {
					Transform SelectedChild = dds.transform.FindChild("SelectObj");
                    if (SelectedChild != null && SelectedChild.gameObject.activeSelf)
                    {
						ddsObj = SelectedChild.gameObject;
						isEOPInterchange = true;
                        mTransID = LorronexEOPBagWindow.EOP_SelectedID[mTransIndex];
                        ddsID = LorronexEOPBagWindow.EOP_SelectedID[ddsIndex];
                        LorronexEOPBagWindow.EOP_SelectedID[mTransIndex] = ddsID;
                        LorronexEOPBagWindow.EOP_SelectedID[ddsIndex] = mTransID;

                        mTransBaseID = LorronexEOPBagWindow.EOP_SelectedBaseID[mTransIndex];
                        ddsBaseID = LorronexEOPBagWindow.EOP_SelectedBaseID[ddsIndex];
                        LorronexEOPBagWindow.EOP_SelectedBaseID[mTransIndex] = ddsBaseID;
                        LorronexEOPBagWindow.EOP_SelectedBaseID[ddsIndex] = mTransBaseID;

                        // The server equips only from the bag: the dragged power is taken off and
                        // put on the target slot, and the one it displaces goes on the dragged slot.
                        SendEquipEopReq(1, 0, (byte)mTransIndex);
                        SendEquipEopReq(0, mTransBaseID, (byte)ddsIndex);
                        SendEquipEopReq(0, ddsBaseID, (byte)mTransIndex);

                        NGUITools.Destroy(SelectedChild.gameObject);
                    }
                    else
                    {
					    if(SelectedChild!=null)
						 {
							 SelectedChild.parent = LorronexEOPDragDropItemSprite.parentTrans;
                             SelectedChild.localPosition = Vector3.zero;
						 }
                        mTransID = LorronexEOPBagWindow.EOP_SelectedID[mTransIndex];
						
						LorronexEOPBagWindow.EOP_SelectedID[ddsIndex] = mTransID;		

                        mTransBaseID = LorronexEOPBagWindow.EOP_SelectedBaseID[mTransIndex];
                        LorronexEOPBagWindow.EOP_SelectedBaseID[ddsIndex] = mTransBaseID;

                        // Empty target: the power is taken off its old position and put on the new
                        // one.
                        SendEquipEopReq(1, 0, (byte)mTransIndex);
                        SendEquipEopReq(0, mTransBaseID, (byte)ddsIndex);
					}  
                }

                // Creates the new icon under the target, named GameObject or SelectObj so the
                // window's name lookups find it. Returning afterwards skips the base handling.
                if (dds != null && isCreateObject)
                {
                    GameObject go = NGUITools.AddChild(dds.gameObject, prefab);
                    Transform childTransform = go.transform;

                    isSelected = true;

                    // Asks the window for a single redraw of names and locks on the next frame.
                    isupdateEOPName = 1;

                    if (surface.transform.parent.name == "Selected")
                    {
                        childTransform.localPosition = new Vector3(0,0,0);
                        childTransform.localScale = new Vector3(1.3f, 1.3f, 1);
                        childTransform.name = "SelectObj";
                    }
                    else if(surface.transform.parent.name == "bag")
                    {
                        childTransform.localPosition = new Vector3(2.7f, 70, 0);
                        childTransform.localScale = new Vector3(1.3f, 1.3f, 1);
                        childTransform.name = "GameObject";
                    }

                    if (dds.rotatePlacedObject)
                    {
                        // Aligns the icon to the normal of the hit surface, turned 90 degrees
                        // about x.
                        childTransform.rotation = Quaternion.LookRotation(UICamera.lastHit.normal) * Quaternion.Euler(90f, 0f, 0f);
                    }
                    NGUITools.Destroy(gameObject);
                    return;
                }
            }
            // Reached for a null surface, a target without a drop surface, or the bag-to-bag
            // upgrade case.
            base.OnDragDropRelease(surface);
        }

        /// <summary>
        /// opid 0 sends a base id for the position; opid 1 sends 0 with the position, as the
        /// take-off calls above do.
        /// </summary>
        void SendEquipEopReq(byte opid, uint gp_idx, byte gp_pos)
        {
            
            LorronexAskEquipEopReq Req = new LorronexAskEquipEopReq();
            Req.DelegateHandler = this.SendEquipEopReqSucceed;
            Req.SetParam(opid, gp_idx, gp_pos);
            Req.Done();
            
        }

        /// <summary>
        /// A successful reply asks the window for another redraw. A failure changes nothing, so the
        /// client arrays keep the move.
        /// </summary>
        void SendEquipEopReqSucceed(bool ret)
        {
            if (ret == true)
            {
                
                isupdateEOPName = 1;
            }
        }

    }

}
