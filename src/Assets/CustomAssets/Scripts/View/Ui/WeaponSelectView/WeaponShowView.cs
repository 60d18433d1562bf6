/*
 * Shows the player's owned weapons as 3D models filmed by a dedicated camera into a render texture
 * on a RawImage, with category toggles, previous/next browsing and an info panel. Start wires the
 * controls, creates the texture and loads the All list. Each category switch rebuilds the models
 * through ShowGuns, which filters PlayerData.WeaponInfos, keeps one entry per config id and lays
 * the models out in a row. Browsing moves _currentIndex and tweens every model relative to it, and
 * UpdateText then refreshes the name, description and counter from the current model's data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.UI;
using Assets.CustomAssets.Scripts.Foundation.Utils;
using Assets.CustomAssets.Scripts.ModelView.Ui.Weapon;
using Assets.CustomAssets.Scripts.Model.ClientSync;
using Assets.CustomAssets.Scripts.Model.ClientSync.Gds;
using Assets.CustomAssets.Scripts.Model.Gds;
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Assets.CustomAssets.Scripts.Model.Player;
using Assets.CustomAssets.Scripts.View.Components;
using Com.Albetro.Cod.Protocol;
using COD.AssetBundles;
using DG.Tweening;
using UFramework;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.CustomAssets.Scripts.View.Ui.WeaponSelectView
{
    public class WeaponShowView : Window<WeaponShowModelView>
    {
        [SerializeField] protected UnityEngine.UI.Button BackBtn;
        [SerializeField] protected UnityEngine.UI.Toggle AllTog;
        [SerializeField] protected UnityEngine.UI.Toggle PistolTog;
        [SerializeField] protected UnityEngine.UI.Toggle RifeTog;
        [SerializeField] protected UnityEngine.UI.Toggle SniperTog;
        [SerializeField] protected UnityEngine.UI.Toggle HeavyTog;
        [SerializeField] protected UnityEngine.UI.Toggle SmgTog;
        [SerializeField] protected UnityEngine.UI.Button PreBtn;
        [SerializeField] protected UnityEngine.UI.Button NextBtn;
        [SerializeField] protected UnityEngine.UI.Button InfoBtn;
        [SerializeField] protected CodTextAgent NameTxt;
        [SerializeField] protected Text DesTxt;
        [SerializeField] protected Text CountTxt;
        [SerializeField] protected RawImage ShowImg;
        [SerializeField] protected Camera Cam;
        [SerializeField] protected Transform ModelRoot;
        [SerializeField] protected WeaponInfoRect InfoRect;

        /// <summary>
        /// Render target for Cam, shown on ShowImg; it is released in OnDisable and recreated in
        /// OnEnable.
        /// </summary>
        private RenderTexture _tmpTexture;
        /// <summary>
        /// Position of the focused model in _list; UpdateText and OnInfoClick read it, so it must
        /// stay within 0.._list.Count-1 whenever the list is non-empty.
        /// </summary>
        private int _currentIndex;
        private readonly List<WeaponModel> _list = new List<WeaponModel>();
        /// <summary>
        /// Set at the end of Start, so the OnEnable that runs before Start does not build a texture
        /// that Start would build again.
        /// </summary>
        private bool _started;

        private void OnEnable()
        {
            // Only recreates the texture after a disable released it; the first enable leaves this
            // to Start.
            if (_started && _tmpTexture == null)
            {
                InitCamera();
            }
        }

        private void OnDisable()
        {
            if (_tmpTexture != null)
            {
                _tmpTexture.Release();
                _tmpTexture = null;
            }
        }

        private void Start()
        {
            BackBtn.onClick.AddListener(OnBackClick);
            BackBtn.tag = "BackBtn";
            PreBtn.onClick.AddListener(OnPreClick);
            NextBtn.onClick.AddListener(OnNextClick);
            InfoBtn.onClick.AddListener(OnInfoClick);
            AllTog.onValueChanged.AddListener(OnToggleChange);
            PistolTog.onValueChanged.AddListener(OnToggleChange);
            RifeTog.onValueChanged.AddListener(OnToggleChange);
            SniperTog.onValueChanged.AddListener(OnToggleChange);
            HeavyTog.onValueChanged.AddListener(OnToggleChange);
            SmgTog.onValueChanged.AddListener(OnToggleChange);
            // Registered before InitCamera, so closing the info panel can restore the view that
            // InitCamera sets up.
            InfoRect.CloseAction = OnInfoRectClose;
            InitCamera();
            _started = true;
            // Builds the initial All list; this assumes AllTog starts on, since its listener only
            // fires on later changes.
            ShowGuns(WeaponListType.All);
        }

        private void OnInfoRectClose()
        {
            // Puts the render texture back on ShowImg and reactivates the models that OnInfoClick
            // hid.
            ShowImg.texture = _tmpTexture;
            foreach (var t in _list)
            {
                t.gameObject.SetActive(true);
            }
        }

        private void OnInfoClick()
        {
            // With no models, _list[_currentIndex] would be out of range.
            if (_list.Count <= 0)
            {
                return;
            }

            InfoRect.gameObject.SetActive(true);
            InfoRect.SetData(_list[_currentIndex].GetData());
            InfoRect.SetBox(ShowImg.transform.parent.GetComponent<RectTransform>(), ShowImg);
            // Hides every model except the focused one while the panel is open; OnInfoRectClose
            // shows them again.
            for (int i = 0; i < _list.Count; i++)
            {
                if (i != _currentIndex)
                {
                    _list[i].gameObject.SetActive(false);
                }
            }
        }

        private void OnToggleChange(bool arg0)
        {
            // A toggle switch fires once for the toggle turning off and once for the one turning
            // on, so only the "on" call rebuilds the list.
            if (!arg0)
            {
                return;
            }

            // Reads the toggles' state rather than which toggle fired, checking them in this fixed
            // order and showing the first one that is on.
            if (PistolTog.isOn)
            {
                ShowGuns(WeaponListType.Pistol);
            }
            else if (RifeTog.isOn)
            {
                ShowGuns(WeaponListType.Rifle);
            }
            else if (SniperTog.isOn)
            {
                ShowGuns(WeaponListType.Sniper);
            }
            else if (HeavyTog.isOn)
            {
                ShowGuns(WeaponListType.MachineGun);
            }
            else if (SmgTog.isOn)
            {
                ShowGuns(WeaponListType.ShotGun);
            }
            else if (AllTog.isOn)
            {
                ShowGuns(WeaponListType.All);
            }
        }

        private void ShowGuns(WeaponListType listType)
        {
            var infos = new List<WeaponInfo>();

            if (listType == WeaponListType.All)
            {
                if (PlayerModel.PlayerData.WeaponInfos != null)
                {
                    infos = PlayerModel.PlayerData.WeaponInfos.ToList();
                }
            }
            else
            {
                if (PlayerModel.PlayerData.WeaponInfos != null)
                {
                    foreach (var info in PlayerModel.PlayerData.WeaponInfos)
                    {
                        var wpBasic = GdsManager.Instance.GetGds<GdsWeaponBasic>().GetItemById(info.WeaponConfigId);
                        // The category filter compares the config's weapon type against the enum
                        // value, so WeaponListType values must match those type ids.
                        if (wpBasic.WeaponTypeId == (int)listType)
                        {
                            infos.Add(info);
                        }
                    }
                }
            }

            #region 去重

            // Keeps one WeaponInfo per WeaponConfigId: the higher InitRare wins, a tie goes to the
            // higher WeaponLevel, and a full tie keeps the first one seen. For example, two
            // entries for config 5 with rare 2 at levels 3 and 7 leave only the level 7 entry.
            var list = new Dictionary<int, WeaponInfo>();
            foreach (var weaponInfo in infos)
            {
                if (list.ContainsKey(weaponInfo.WeaponConfigId))
                {
                    if (weaponInfo.InitRare > list[weaponInfo.WeaponConfigId].InitRare)
                    {
                        list[weaponInfo.WeaponConfigId] = weaponInfo;
                    }
                    else if (weaponInfo.InitRare == list[weaponInfo.WeaponConfigId].InitRare)
                    {
                        if (weaponInfo.WeaponLevel > list[weaponInfo.WeaponConfigId].WeaponLevel)
                        {
                            list[weaponInfo.WeaponConfigId] = weaponInfo;
                        }
                    }
                }
                else
                {
                    list.Add(weaponInfo.WeaponConfigId, weaponInfo);
                }
            }

            #endregion

            // The previous category's models are destroyed before the new set is built, so there
            // is never more than one set under ModelRoot.
            foreach (var model in _list)
            {
                Destroy(model.gameObject);
            }

            _list.Clear();
            int index = 0;
            foreach (var pair in list)
            {
                var info = pair.Value;
                var wpBasic = GdsManager.Instance.GetGds<GdsWeaponBasic>().GetItemById(info.WeaponConfigId);
                var modelPrefab = CODAssetManager.Load<WeaponModel>(wpBasic.ModelName);
                // A config whose prefab fails to load is skipped before index is incremented, so
                // positions stay contiguous and match the model's place in _list.
                if (modelPrefab == null) continue;
                var model = Instantiate(modelPrefab, ModelRoot);
                model.transform.localScale = Vector3.one;
                // Lays models out diagonally by list position: index 2 sits at (2, -0.2, 2), and
                // the first model, which starts focused, sits at the origin.
                model.transform.localPosition = index == 0
                    ? new Vector3(0, 0, 0)
                    : new Vector3(index, -0.1f * index, index);
                model.SetCamera(Cam);
                model.SetData(pair.Value);
                model.AddMark(false);
                _list.Add(model);
                index++;
            }

            // Every rebuild refocuses the first model, matching the layout above.
            _currentIndex = 0;
            UpdateText();
        }

        private void OnNextClick()
        {
            _currentIndex++;
            // Clamps at the last model instead of wrapping around. On an empty list the index
            // first becomes -1, and the check below raises it back to 0.
            if (_currentIndex >= _list.Count)
            {
                _currentIndex = _list.Count - 1;
            }

            if (_currentIndex < 0)
            {
                _currentIndex = 0;
            }

            UpdateModelMove();
            UpdateText();
        }

        private void OnPreClick()
        {
            _currentIndex--;
            // Stops at the first model instead of wrapping around.
            if (_currentIndex < 0)
            {
                _currentIndex = 0;
            }

            UpdateModelMove();
            UpdateText();
        }

        private void OnBackClick()
        {
            Close();
        }

        private void InitCamera()
        {
            if (_tmpTexture != null)
            {
                _tmpTexture.Release();
                _tmpTexture = null;
            }

            // The texture takes the RawImage's rect size in pixels with a 24-bit depth buffer, so
            // the camera image maps 1:1 onto ShowImg.
            var rect = ShowImg.GetComponent<RectTransform>().rect;
            _tmpTexture = new RenderTexture((int)rect.width, (int)rect.height, 24);
            Cam.targetTexture = _tmpTexture;
            Cam.enabled = true;
            ShowImg.texture = _tmpTexture;
        }

        private void UpdateText()
        {
            if (_list.Count <= 0)
            {
                NameTxt.Text = string.Empty;
                DesTxt.text = string.Empty;
                // Empty lists show a blank name and description and a "0/0" counter.
                CountTxt.text = "0/0";
                return;
            }

            var info = _list[_currentIndex].GetData();
            var wpBasic = GdsManager.Instance.GetGds<GdsWeaponBasic>().GetItemById(info.WeaponConfigId);
            NameTxt.Text = LangUtil.GetString(wpBasic.Name);
            DesTxt.text = LangUtil.GetString(wpBasic.Descript);
            // The counter is 1-based, for example "3/7" when _currentIndex is 2 of 7 models.
            CountTxt.text = (_currentIndex + 1) + "/" + _list.Count;
        }

        private void UpdateModelMove()
        {
            if (_list.Count <= 0) return;
            int index = 0;
            foreach (var m in _list)
            {
                // Each model moves relative to the focused one. The focused model goes to the
                // origin, and the others go to (offset, -0.1, |offset|), so with focus 1 the model
                // at index 3 moves to (2, -0.1, 2). Unlike the stepped heights of the initial
                // layout, the depth grows the same way on both sides.
                int offset = index - _currentIndex;
                int absOffset = offset < 0 ? -offset : offset;
                // Called on each model before its new 0.3 second move starts.
                DOTween.Kill(m);
                if (offset == 0)
                {
                    m.transform.DOLocalMove(new Vector3(offset, 0, absOffset), 0.3f);
                }
                else
                {
                    m.transform.DOLocalMove(new Vector3(offset, -0.1f, absOffset), 0.3f);
                }

                index++;
            }
        }

        protected override void Refresh(object dataChangedInfos = null)
        {
        }
    }
}
