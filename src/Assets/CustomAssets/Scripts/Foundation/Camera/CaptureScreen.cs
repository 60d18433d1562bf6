/*
 * Draws a capture button. Pressing it points the attached camera at a ResW by ResH render texture.
 * Take then copies that image into a texture, sets the camera back to rendering on screen, and
 * writes it as PNG to SavedScreen.png one folder above Application.dataPath, replacing any earlier
 * file.
 */
using System.Collections;
using System.IO;
using Assets.CustomAssets.Scripts.Foundation.Common;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Camera
{
    public class CaptureScreen:MonoBehaviour
    {
        [SerializeField]
        protected int ResW = 2048;
        [SerializeField]
        protected int ResH = 4096;

        private Texture2D _screenShot;
        private RenderTexture _rt;

        protected void OnGUI()
        {
            if (GUI.Button(new Rect(0, 300, 100, 100), "capture"))
            {
                // A new RenderTexture and Texture2D are created on every press, and the camera
                // renders into the RenderTexture until the capture has been read.
                _rt = new RenderTexture(ResW, ResH, 24);
                _screenShot = new Texture2D(ResW, ResH);
                GetComponent<UnityEngine.Camera>().targetTexture = _rt;
                EDebug.Log("Capture");
                StartCoroutine(Take());
            }
        }

        private IEnumerator Take()
        {
            // Waiting for the end of the frame lets the camera render into _rt first. ReadPixels
            // copies from RenderTexture.active, which is why _rt is made active just before it.
            yield return new WaitForEndOfFrame();
            RenderTexture.active = _rt;
            _screenShot.ReadPixels(new Rect(0, 0, ResW, ResH), 0, 0);
            GetComponent<UnityEngine.Camera>().targetTexture = null;
            RenderTexture.active = null;
            _screenShot.Apply();
            var bytes = _screenShot.EncodeToPNG();
            Destroy(_screenShot);
            var path = Application.dataPath + "/../SavedScreen.png";
            File.WriteAllBytes(path, bytes);
            EDebug.Log("Capture done! The Path: " + path);
        }
    }
}
