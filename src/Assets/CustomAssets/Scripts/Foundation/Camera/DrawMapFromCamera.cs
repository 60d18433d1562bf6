/*
 * Captures a top-down picture of a scene and records it as a mini map. Clicking the on-screen
 * "capture" button renders the attached camera into a RenderTexture. A coroutine copies that
 * texture to a PNG under Assets at the end of the frame. In the same click, WriteInFile rewrites a
 * text index of mini map records, keyed by scene id. Each record stores the camera's orthographic
 * size as both coordinates, plus the picture name.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Camera
{
    /// <summary>
    /// 通过摄像机输出小地图
    /// </summary>
    public class DrawMapFromCamera : MonoBehaviour
    {
        /// <summary>
        /// ResW and ResH give the pixel size of both the RenderTexture and the saved PNG.
        /// </summary>
        [SerializeField]
        protected int ResW = 1024;
        [SerializeField]
        protected int ResH = 1024;
        [SerializeField]
        protected string PictureName = "MiniMap";
        /// <summary>
        /// Key of this scene's record in the index file. The file is sorted with int.Parse on every
        /// key, so this and every stored Id must be an integer string.
        /// </summary>
        [SerializeField]
        protected string SceneId = "1";

        private Texture2D _screenShot;
        private RenderTexture _rt;
        private string _picturePath = "/CustomAssets/Arts/Ui/MiniMap/";
        private const string FilePath = "/CustomAssets/Resources/MiniMap/SceneMiniMap.txt";

        /// <summary>
        /// Lives as long as the component, so records from earlier clicks stay in memory. Each call
        /// first re-reads the file and overwrites matching ids with the file's values.
        /// </summary>
        private Dictionary<string, MiniMapInfo> miniMapInfos = new Dictionary<string, MiniMapInfo>();

        protected void OnGUI()
        {
            if (GUI.Button(new Rect(0, 300, 100, 100), "capture"))
            {
                // 24 is the depth buffer bit count. The camera renders into this texture until
                // the capture has been read.
                _rt = new RenderTexture(ResW, ResH, 24);
                // A new Texture2D is created per click because Take destroys the previous one
                // after encoding.
                _screenShot = new Texture2D(ResW, ResH);
                _captureCamera.targetTexture = _rt;
                EDebug.Log("Capture");
                // Take first yields until the end of the frame, so WriteInFile below runs before
                // the PNG exists. The PNG is written later in the same frame.
                StartCoroutine(Take());

                WriteInFile();

                EDebug.Log("MiniMap File Path: /CustomAssets/Resources/MiniMap/SceneMiniMap.txt");
            }
        }

        private IEnumerator Take()
        {
            // Waiting for the end of the frame lets the camera render into _rt before its pixels
            // are read.
            yield return new WaitForEndOfFrame();

            // ReadPixels copies from the active RenderTexture, so _rt must be made active first.
            // Afterwards the camera and the active texture are reset so normal rendering resumes.
            RenderTexture.active = _rt;
            _screenShot.ReadPixels(new Rect(0, 0, ResW, ResH), 0, 0);
            _captureCamera.targetTexture = null;
            RenderTexture.active = null;
            _screenShot.Apply();

            byte[] bytes = _screenShot.EncodeToPNG();
            Destroy(_screenShot);
            string path = Application.dataPath + _picturePath + PictureName + ".png";
            File.WriteAllBytes(path, bytes);
            EDebug.Log("Capture done! The Path: " + path);
        }

        /// <summary>
        /// Looks up the Camera on every access, so this GameObject must carry a Camera component.
        /// </summary>
        public UnityEngine.Camera _captureCamera
        {
            get { return GetComponent<UnityEngine.Camera>(); }
        }

        /// <summary>
        /// 添加小地图对应信息
        /// </summary>
        private void WriteInFile()
        {
            string tmpStr = string.Empty;

            if (System.IO.File.Exists(Application.dataPath + FilePath))
            {
                tmpStr = File.ReadAllText(Application.dataPath + FilePath);
            }

            if (!string.IsNullOrEmpty(tmpStr))
            {
                // Records are separated by ';'. WriteLine puts a newline after each ';', and the
                // Trim below removes it from the start of the next record.
                string[] tmpMiniMapInfoList = tmpStr.Split(new[] { ";" }, System.StringSplitOptions.RemoveEmptyEntries);
                foreach (string rawMiniMapInfo in tmpMiniMapInfoList)
                {
                    string tmpMiniMapInfo = rawMiniMapInfo.Trim();
                    if (string.IsNullOrEmpty(tmpMiniMapInfo))
                    {
                        continue;
                    }

                    // The offsets 3, 12 and 8 are the lengths of the markers "Id:", "CoordinateX:"
                    // and "PicName:". Example: "Id:2CoordinateX:50CoordinateY:50PicName:MiniMap"
                    // gives Id "2", X "50", Y "50" and PicName "MiniMap".
                    var tmpId = tmpMiniMapInfo.Substring(tmpMiniMapInfo.IndexOf("Id:") + 3, tmpMiniMapInfo.IndexOf("CoordinateX:") - (tmpMiniMapInfo.IndexOf("Id:") + 3));
                    var tmpCoordinateX = tmpMiniMapInfo.Substring(tmpMiniMapInfo.IndexOf("CoordinateX:") + 12, tmpMiniMapInfo.IndexOf("CoordinateY:") - (tmpMiniMapInfo.IndexOf("CoordinateX:") + 12));
                    var tmpCoordinateY = tmpMiniMapInfo.Substring(tmpMiniMapInfo.IndexOf("CoordinateY:") + 12, tmpMiniMapInfo.IndexOf("PicName:") - (tmpMiniMapInfo.IndexOf("CoordinateY:") + 12));
                    var tmpPicName = tmpMiniMapInfo.Substring(tmpMiniMapInfo.IndexOf("PicName:") + 8);

                    MiniMapInfo info = new MiniMapInfo();
                    info.Id = tmpId;
                    info.CoordinateX = tmpCoordinateX;
                    info.CoordinateY = tmpCoordinateY;
                    info.PicName = tmpPicName;


                    if (miniMapInfos.ContainsKey(info.Id))
                    {
                        miniMapInfos[info.Id] = info;
                    }
                    else
                    {
                        miniMapInfos.Add(info.Id, info);
                    }
                }
            }

            MiniMapInfo newInfo = new MiniMapInfo();
            newInfo.Id = SceneId;
            // Both coordinates store the camera's orthographicSize, formatted with the current
            // culture.
            newInfo.CoordinateX = _captureCamera.orthographicSize.ToString();
            newInfo.CoordinateY = _captureCamera.orthographicSize.ToString();
            newInfo.PicName = PictureName;

            if (!miniMapInfos.ContainsKey(SceneId))
            {
                miniMapInfos.Add(SceneId, newInfo);
            }
            else
            {
                miniMapInfos[SceneId] = newInfo;
            }

            // CreateText truncates the file, so every record in miniMapInfos is written back, not
            // only the new one.
            var fileWrite = System.IO.File.CreateText(Application.dataPath + FilePath);

            // Records are written in numeric id order. int.Parse throws a FormatException if any
            // key is not an integer.
            var orderList = miniMapInfos.OrderBy(objDic => int.Parse(objDic.Key));
            foreach (var objDic in orderList)
            {
                fileWrite.WriteLine("Id:" + objDic.Value.Id + "CoordinateX:" + objDic.Value.CoordinateX + "CoordinateY:" + objDic.Value.CoordinateY + "PicName:" + objDic.Value.PicName + ";");
            }
            fileWrite.Close();
        }

        public class MiniMapInfo
        {
            public string Id;
            public string CoordinateX;
            public string CoordinateY;
            public string PicName;
        }
    }
}
