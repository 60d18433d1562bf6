/*
 * Picks which rarity particle effect plays on a gacha card. SetData looks up the reward's rarity
 * in the item table for items and resources, or in the hero table for heroes. SetRare then casts
 * the value to RareType and activates the matching effect while stopping and hiding the other.
 */
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Com.Albetro.Cod.Protocol;
using UnityEngine;
using UnityEngine.UI;

public class GachaCardWithParticle : MonoBehaviour
{
    [SerializeField]
    protected ParticleSystem EpicPartical;

    [SerializeField]
    protected ParticleSystem LegendaryPartical;

    private RareType Rare;
    public void SetData(RewardInfo info)
    {
        int rare;
        // Rewards of any other type return without calling SetRare, so any effect that was active
        // before keeps playing.
        switch (info.RewardType)
        {
            case RewardType.Item:
            case RewardType.Resource:
                rare = GdsManager.Instance.GetGds<GdsItem>().GetItemById(info.Id).Rare;
                SetRare(rare);
                break;
            case RewardType.Hero:
                rare = GdsManager.Instance.GetGds<GdsHeroList>().GetItemById(info.Id).Rare;
                SetRare(rare);
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// PurpleRare plays the epic effect, OrangeRare plays the legendary one, and any other value
    /// stops and hides both. The other effect is stopped and deactivated before the chosen one is
    /// activated and played, so at most one effect runs.
    /// </summary>
    public void SetRare(int rare)
    {
        Rare = (RareType)rare;
        switch (Rare)
        {
            case RareType.PurpleRare:
                LegendaryPartical.Stop();
                LegendaryPartical.gameObject.SetActive(false);
                EpicPartical.gameObject.SetActive(true);
                EpicPartical.Play();
                break;
            case RareType.OrangeRare:
                EpicPartical.Stop();
                EpicPartical.gameObject.SetActive(false);
                LegendaryPartical.gameObject.SetActive(true);
                LegendaryPartical.Play();
                break;
            default:
                EpicPartical.Stop();
                EpicPartical.gameObject.SetActive(false);
                LegendaryPartical.Stop();
                LegendaryPartical.gameObject.SetActive(false);
                break;
        }
    }
}
