/*
 * Builds and sends a server request by reflection from a message name and string parameters.
 * Request finds the protocol message class by adding a fixed namespace prefix to the name and
 * creates an instance of it. It parses the same name as a CmdWrapper command type, then converts
 * each parameter string to the type of the matching property and sets it. Strings, 32-bit and
 * 64-bit integers, booleans and enums are supported, and repeated fields are rejected. The message
 * goes to the PomeloClient singleton with an empty reply callback, so the returned state only
 * tells whether it was handed over.
 */
using System;
using System.Collections.Generic;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Com.Albetro.Cod.Protocol;
using Google.Protobuf;

namespace Assets.CustomAssets.Scripts.Model.Network.Socket
{
    public class DebugClient : NoObjSingleton<DebugClient>
    {
        private static Action<byte[]> dbr;


        private static string TYPE_PREFIX = "Com.Albetro.Cod.Protocol.";

        public enum RequestState
        {
            None,
            Success,
            RequestError,
            ParametersError
        }

        public static RequestState Request(string request, Dictionary<string, string> parameters)
        {

            // Type.GetType with a bare namespace-qualified name searches only the calling assembly
            // and mscorlib. A name not found there gives null and a RequestError.
            var t = Type.GetType(TYPE_PREFIX + request);
            if (t == null)
            {
                EDebug.LogFormat("Request : {0} not exist!", request);
                return RequestState.RequestError;
            }

            var requestObj = Activator.CreateInstance(t);
            // The request name must also be a CmdType member, as with ReqHeartBeat, which is both
            // a class and a command type. Enum.Parse throws rather than returning an error state
            // when the name is missing.
            var cmdType = (CmdWrapper.Types.CmdType)Enum.Parse(typeof(CmdWrapper.Types.CmdType), request);

            // With null or empty parameters, the message is sent with all its fields at their
            // defaults.
            if (parameters != null && parameters.Count > 0)
            {
                foreach (var parameter in parameters)
                {
                    // Property lookup is exact and case-sensitive. The first unknown key aborts
                    // the whole request, so nothing is sent.
                    var pt = t.GetProperty(parameter.Key);
                    if (pt == null)
                    {
                        EDebug.LogFormat("Parameter : {0} not exist", parameter.Key);
                        return RequestState.ParametersError;
                    }

                    var propertyTypeName = pt.PropertyType.Name;
                    // The switch compares the short CLR type name, so an int property arrives as
                    // "Int32" and a long property as "Int64".
                    switch (propertyTypeName)
                    {
                        case "String":
                            pt.SetValue(requestObj, parameter.Value, null);
                            break;
                        case "Int32":
                            int i;
                            if (!int.TryParse(parameter.Value, out i))
                            {
                                EDebug.LogFormat("Parameter : {0} , value {1} , parse Int32 error", parameter.Key, parameter.Value);
                                return RequestState.ParametersError;
                            }
                            pt.SetValue(requestObj, i, null);
                            break;
                        case "Int64":
                            long l;
                            if (!long.TryParse(parameter.Value, out l))
                            {
                                EDebug.LogFormat("Parameter : {0} , value {1} , parse Int64 error", parameter.Key, parameter.Value);
                                return RequestState.ParametersError;
                            }
                            pt.SetValue(requestObj, l, null);
                            break;
                        case "Boolean":
                            bool b;
                            if (!bool.TryParse(parameter.Value, out b))
                            {
                                EDebug.LogFormat("Parameter : {0} , value {1} , parse Boolean error", parameter.Key, parameter.Value);
                                return RequestState.ParametersError;
                            }
                            pt.SetValue(requestObj, b, null);
                            break;
                        // A RepeatedField<T> property reports its generic type name with the arity
                        // suffix.
                        case "RepeatedField`1":
                            EDebug.LogFormat("Parameter : {0} , We do not support array right now", parameter.Key);
                            return RequestState.ParametersError;
                        default:
                            // Protobuf C# nests a message's enums inside a Types class, and
                            // reflection joins nested type names with '+'. For example, request
                            // ReqX with an enum property of type Mode is looked up as
                            // "Com.Albetro.Cod.Protocol.ReqX+Types+Mode". If that fails, the enum
                            // is looked up at the namespace's top level.
                            var nestedEnumType = Type.GetType(TYPE_PREFIX + request + "+Types+" + propertyTypeName);
                            if (nestedEnumType != null)
                            {
                                // Enum.Parse here is case-sensitive and throws on an unknown name
                                // instead of returning ParametersError.
                                var obj = Enum.Parse(nestedEnumType, parameter.Value);
                                pt.SetValue(requestObj, obj, null);
                            }
                            else
                            {
                                var publicType = Type.GetType(TYPE_PREFIX + propertyTypeName);
                                if (publicType != null)
                                {
                                    var obj = Enum.Parse(publicType, parameter.Value);
                                    pt.SetValue(requestObj, obj, null);
                                }
                                else
                                {
                                    EDebug.LogFormat("Parameter : {0} , Type : {1} unknown", parameter.Key, propertyTypeName);
                                    return RequestState.ParametersError;
                                }
                            }

                            break;
                    }
                }
            }


            // There is no error callback and input is not forbidden. Success therefore means only
            // that the request was handed to the client.
            NoObjSingleton<PomeloClient>.Instance.Request(cmdType, (IMessage)requestObj, (result) =>
            {

            }, null, false);

            return RequestState.Success;

        }


    }
}
