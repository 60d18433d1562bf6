/*
 * Holds the data for a server notice window, either a full login-server response or only a server
 * state, both passed in through SetData.
 */
using Assets.CustomAssets.Scripts.Foundation.ModelView;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf.Collections;

namespace Assets.CustomAssets.Scripts.ModelView.ServerNotice
{
    public class ServerNoticeModelView : WindowModelViewBase
    {
        public ResGetLoginServerInfo ResLoginInfo;

        private ResGetLoginServerInfo.Types.ServerState _serverState;
        /// <summary>
        /// Reads the state from ResLoginInfo whenever one is set, so a value stored through the
        /// setter is seen only while ResLoginInfo is null.
        /// </summary>
        public ResGetLoginServerInfo.Types.ServerState ServerState
        {
            get
            {
                if (ResLoginInfo!=null)
                {
                    return ResLoginInfo.ServerState;
                }
                else
                {
                    return _serverState;
                }
                
            }
            
            set { _serverState = value; }
        }

        /// <summary>
        /// Sample of rich-text tags for bold, italic, size and colour, each followed by a note.
        /// </summary>
        public string Content =

            "<b>text</b>  --粗体\n< i > text < i > --斜体\n< size = 10 > text </ size > --自定义字号\n< color = red > text </ color > --自定义颜色\n< color =#a4ffff>text</color>       --自定义颜色（16进制）";


        public override void SetData(object param)
        {
            base.SetData(param);
            if (param is ResGetLoginServerInfo)
            {
                ResLoginInfo= (ResGetLoginServerInfo) param;
            }
            else
            {
                // A param that is not a ResGetLoginServerInfo must be a boxed ServerState; null or
                // another type makes this cast throw.
                ServerState = (ResGetLoginServerInfo.Types.ServerState) param;
            }
           
        }
    }
}
