/*
 * Shows every lord avatar as a card in a horizontal scroll view. Each enable reloads the avatar
 * list, records the unlocked avatars through CommanderManager, rebuilds the cards and works out a
 * scroll target for the avatar the player currently wears. That target is applied after a short
 * delay. A card's Use click arrives here through the static SelectCharacterAction. The window then
 * builds a change event, validates it, applies it to local player state, sends the request, shows
 * a tip and closes.
 */
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.ModelView.Ui.CommanderModelView;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UFramework;
using UnityEngine;
using UnityEngine.UI;
using Assets.CustomAssets.Scripts.Model.ClientSync.EventDatas;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.Commander;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.Model.Network.Socket;
using Com.Albetro.Cod.Protocol;
using Assets.CustomAssets.Scripts.Model.Tip;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using static Com.Albetro.Cod.Protocol.CmdWrapper.Types;

namespace Assets.CustomAssets.Scripts.View.Ui.CommanderView
{
    public class ChangeCharacterViewNew : Window<ChangeCharacterModelView>
    {
        [SerializeField] protected Button BackBtn;
        [SerializeField] protected ChangeCharacterCellNew CharacterCard;
        [SerializeField] protected ScrollRect Scroll;

        /// <summary>
        /// Holds one card per avatar; Dictionary.Add throws if the list contains two avatars that
        /// compare equal.
        /// </summary>
        private readonly Dictionary<LordAvatar, ChangeCharacterCellNew> _cardlist = new Dictionary<LordAvatar, ChangeCharacterCellNew>();
        private List<LordAvatar> characterList = new List<LordAvatar>();

        private LordAvatar _selectAvatar;

        private float _scrollWidth;
        private float _targetPos;

        /// <summary>
        /// Assumed width of every card. UpdateMovePos relies on it matching the real card layout.
        /// </summary>
        private float _characterCellWidth = 331.3f;

        private Coroutine _delayCoroutine;
        private Coroutine _dragCoroutine;

        protected override void Refresh(object dataChangedInfos = null)
        {
        }

        private void OnEnable()
        {
            BackBtn.onClick.AddListener(OnBackBtnClick);
            ChangeCharacterCellNew.SelectCharacterAction += SelectCharacterAct;
            // The viewport width is reread on each enable, and UpdateMovePos subtracts it to get
            // the scrollable range.
            _scrollWidth = Scroll.GetComponent<RectTransform>().rect.width;
            InitCharacter();
            FillCard();
            // A pending scroll from an earlier enable is stopped, so only one delayed scroll
            // applies.
            if (_delayCoroutine != null)
            {
                StopCoroutine(_delayCoroutine);
            }
            _delayCoroutine = StartCoroutine(DelayScrollView());
        }
        private void OnDisable()
        {
            BackBtn.onClick.RemoveListener(OnBackBtnClick);
            ChangeCharacterCellNew.SelectCharacterAction -= SelectCharacterAct;
        }

        private void OnBackBtnClick()
        {
            Close(WindowAni.CloseAniNone);
        }

        private void InitCharacter()
        {
            // For each real avatar whose building or hero requirement CommanderManager reports as
            // met, calls SaveLordAvatar with false. The store is then written once after the loop.
            characterList = CommanderManager.Instance.GetAvatarData();
            foreach (var item in characterList)
            {
                // Id -1 marks a placeholder slot, which FillCard shows as an unopened card.
                if (item.Id == -1) continue;
                if (item.UnlockType == 1 && CommanderManager.Instance.CheckBuild(item))
                {
                    CommanderManager.Instance.SaveLordAvatar(item.Id.ToString(), false);
                }
                else if(item.UnlockType == 2 && CommanderManager.Instance.CheckHero(item))
                {
                    CommanderManager.Instance.SaveLordAvatar(item.Id.ToString(), false);
                }
            }
            CommanderManager.Instance.SaveToLocalDevice();
        }

        private void FillCard()
        {
            // Old cards are destroyed before rebuilding, so repeated enables do not duplicate
            // them.
            foreach (var i in _cardlist)
            {
                Destroy(i.Value.gameObject);
            }

            _cardlist.Clear();

            foreach (var i in characterList)
            {
                var card = Utility.AddChildAsLastSibling(CharacterCard, Scroll.content);
                if (i.Id == -1)
                {
                    card.SetUnOpenData();
                }
                else
                {
                    card.SetData(i);
                }
                _cardlist.Add(i, card);
            }

            // _selectAvatar is never cleared, so after the first match this search is skipped on
            // later enables and the earlier _targetPos is reused. The loop has no break, so if
            // several avatars share the current icon, the last one sets the position.
            if (characterList.Count > 0 && _selectAvatar == null)
            {
                for (int i = 0; i < characterList.Count; i++)
                {
                    if (PlayerModel.PlayerData.CharacterImage.Equals(characterList[i].Icon))
                    {
                        _selectAvatar = characterList[i];
                        UpdateMovePos(i);
                    }
                }
            }
        }
        private void UpdateMovePos(int index)
        {
            // Index becomes 1-based and the target aims to show one card before it. Example: 6
            // cards, spacing 20, padding 10 and 10, viewport 1000, 0-based index 3 gives width
            // 2107.8 and range 1107.8. The target is then (10 + 2 × 351.3) / 1107.8 ≈ 0.64. Index
            // 0 gives a negative value.
            index = index + 1;
            HorizontalLayoutGroup layoutGroup = Scroll.content.GetComponent<HorizontalLayoutGroup>();
            var width = _characterCellWidth * characterList.Count + layoutGroup.spacing * (characterList.Count - 1) + layoutGroup.padding.left + layoutGroup.padding.right;
            var fullWidth = width - _scrollWidth;
            _targetPos = (layoutGroup.padding.left * (index > 2 ? 1 : 0)  + (index - 2) * (_characterCellWidth + layoutGroup.spacing)) / fullWidth;
        }

        private IEnumerator DelayScrollView()
        {
            // Waits 0.1 seconds before applying, then clamps to 0..1. A negative target comes from
            // the first card, and a value above 1 comes from cards near the end.
            yield return new WaitForSeconds(0.1f);
            if (_targetPos < 0f)
            {
                Scroll.horizontalNormalizedPosition = 0f;
            }
            else if (_targetPos > 1f)
            {
                Scroll.horizontalNormalizedPosition = 1f;
            }
            else
            {
                Scroll.horizontalNormalizedPosition = _targetPos;
            }
        }

        private void SelectCharacterAct(LordAvatar info)
        {
            if(info == null)
            {
                return;
            }
            long time = Utility.GetServerTime();
            ChangeCharacterSyncEventData syncEvent = new ChangeCharacterSyncEventData
            {
                Req = new ReqChangeGeneralCharacter
                {
                    Id = info.Id,
                    Imange = info.Icon
                },
                CurrentAvatar = info,
                UpdateTime = time,
            };
            // The event is stamped with server time, and an event failing IsEventValid is dropped
            // with no message.
            if (!syncEvent.IsEventValid(PlayerModel.PlayerData))
            {
                return;
            }

            // Local player state changes before the request is sent, so the new character applies
            // without waiting for a reply.
            PlayerState.UpdateState(PlayerModel.PlayerData, syncEvent, time);
            PomeloClient.Instance.Request(CmdType.ReqChangeGeneralCharacter, syncEvent.Req);
            MessageBoxManager.Instance.ShowFloatTip(LangUtil.GetString("UI_GeneralImage_4"));
            Close(WindowAni.CloseAniNone);
        }
    }
}
