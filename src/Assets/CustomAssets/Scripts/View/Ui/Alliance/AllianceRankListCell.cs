/*
 * One row of an alliance ranking table, a TableViewItem given one AllianceRankingInfo at a time.
 * SetData writes the rank and score and resets every top-three badge and background. For ranks 1
 * to 3 it then shows that rank's badge and background and hides the numeric rank; for any other
 * rank it shows the number in blue. Finally it passes the alliance data to the embedded member
 * cell. Optional objects are null-checked so prefabs can leave them out, and ShowIntervalBg
 * toggles the Interval object.
 */
using Assets.CustomAssets.Scripts.Foundation.UI.TableView;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;
using UnityEngine;
using UnityEngine.UI;



namespace  Assets.CustomAssets.Scripts.View.Ui.Alliance
{

    public class AllianceRankListCell : TableViewItem
    {

        [SerializeField] protected Text RankNum;

        [SerializeField] protected  GameObject RankNumBg;

        [SerializeField] protected Text Score;

        [SerializeField] protected  AllianceMemberCell Item;

        
        [ SerializeField] protected GameObject Interval;       

        [ SerializeField] protected GameObject First;

        [ SerializeField] protected GameObject Second;                 

        [ SerializeField] protected GameObject Third;

        [ SerializeField] protected GameObject FirstBG;

        [ SerializeField] protected GameObject SecondBG;                 

        [ SerializeField] protected GameObject ThirdBG;

        private AllianceRankingInfo CurrentData;


        public void SetData(AllianceRankingInfo item)
        {
            CurrentData = item;
            RankNum.text = item.Rank.ToString();
            Score.text = item.Score.ToString();

            // Everything is switched off first, so a row given new data does not keep the previous
            // rank's badge or background.
            if(First != null)
                First.SetActive(false);
            if(Second != null)
                Second.SetActive(false);
            if(Third != null)
                Third.SetActive(false);

            if(FirstBG != null)
                FirstBG.SetActive(false);
            if(SecondBG != null)
                SecondBG.SetActive(false);
            if(ThirdBG != null)
                ThirdBG.SetActive(false);

            // Ranks 1 to 3 get a gold text color even though the text is then hidden. Any other
            // value, including 0 or a negative, takes the last branch. For example, rank 2 shows
            // Second and SecondBG and hides RankNum and RankNumBg, while rank 7 shows "7" in blue
            // over RankNumBg.
            if(RankNum)
            {
                if(item.Rank ==1)
                {
                    RankNum.color = new Color(1f, 0.84f, 0.26f);
                    if(First != null)
                        First.SetActive(true);
                    if(FirstBG != null)
                        FirstBG.SetActive(true);
                    if(RankNumBg != null)
                        RankNumBg.SetActive(false);
                    RankNum.gameObject.SetActive(false);
                }
                else if(item.Rank ==2)
                {
                    RankNum.color = new Color(1f, 0.84f, 0.26f);
                    if(Second != null)
                        Second.SetActive(true);
                    if(SecondBG != null)
                        SecondBG.SetActive(true);
                    if(RankNumBg != null)
                        RankNumBg.SetActive(false);
                    RankNum.gameObject.SetActive(false);
                }
                else if(item.Rank ==3)
                {
                    RankNum.color = new Color(1f, 0.84f, 0.26f);
                    if(Third != null)
                        Third.SetActive(true);
                    if(ThirdBG != null)
                        ThirdBG.SetActive(true);
                    if(RankNumBg != null)
                        RankNumBg.SetActive(false);
                    RankNum.gameObject.SetActive(false);
                }
                else
                {
                    RankNum.gameObject.SetActive(true);
                    RankNum.color = new Color(0.26f, 0.66f, 1f);
                    if(RankNumBg != null)
                        RankNumBg.SetActive(true);
                }
            }

            // Item is not null-checked, unlike the badges, so every prefab using this row needs it
            // assigned.
            Item.SetAllianceExposeData(item.AllianceData);
        }

        public void ShowIntervalBg(bool flag)
        {
            // Interval is optional; when it is unset the call does nothing.
            if(Interval != null)
                Interval.SetActive(flag);
        }


    }



}
