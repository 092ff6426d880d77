/*
 * Shows the ectype name, plus the boss name when it is longer than one character, as colored label
 * text, then fills a slider a little each frame. From two seconds after Start the layer drifts up
 * each frame; from 3.5 seconds it is tweened to z -5 and this object is destroyed.
 */
using UnityEngine;
using BelraRix.UI;

namespace BelraRix.UI.publicJs
{
    public class LorronexBoss : MonoBehaviour
    {
        public UISlider scrollBar;//滚动条
        float value;//更改量
        public UILabel nameLabel;//boos名字和副本名
        public GameObject gTranLayer;//移动的layer
        float startTime;//时间
        Jcxfittigger fitfingger = Jcxfittigger.Instance();

        void Start()
        {
            string strBossName = fitfingger.StrBossName;
            string strName="[fff992]"+fitfingger.EctypeName+"[-]";
            if (strBossName.Length > 1)
            {
                strBossName = "[ff7013]" + strBossName + "[-]";
                nameLabel.text = strName + "\n" + strBossName;
            }
            else
                nameLabel.text = strName;

            startTime = Time.time;
        }
        void Update()
        {
            if (value <= 1)
            {
                // Fixed per-frame step, so fill speed follows frame rate: about 112 frames take
                // value from 0 past 1, after which the check stops it.
                value += 0.009f;
                scrollBar.sliderValue = value;
            }

            //进度条完成后，缩小boss所在的那个区域，移动透明block
            if (Time.time - startTime >= 2 && startTime != 0)
                gTranLayer.transform.Translate(Vector3.up * 0.007f);

            //进度条完成后隔一段时间销毁进度条
            if (Time.time - startTime >= 3.5 && startTime != 0)
            {
                TweenPosition.Begin(gTranLayer, 0.01f, new Vector3(0, 0, -5));
                Destroy(this.gameObject);
            }
        }
    }
}
