/*
 * Builds flat regular polygons in the XZ plane as new GameObjects with a MeshFilter and a
 * MeshRenderer. Rim points come from rotating Vector3.forward about Y in steps of 360/len degrees
 * and scaling by weith, so weith is the circumradius. CreateMul fans its triangles from an extra
 * centre vertex, while BetterCreateMul fans from the last rim vertex and needs two fewer
 * triangles. Both map each vertex's x and z straight to UV, so UVs run from -weith to weith rather
 * than 0 to 1.
 */
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.Utils
{
    public class MeshUtil
    {
        public static UnityEngine.GameObject CreateMul(int len, float weith)
        {
            GameObject meshObj = new GameObject("MeshObj");
            float angle = 360f / len;
            Vector3 startVec = Vector3.zero;
            Vector3 forward = Vector3.forward;
            Vector3[] Vertices = new Vector3[len + 1];//顶点的数目
            // Index 0 is the centre; rim point i sits at angle (i - 1) * 360 / len.
            Vertices[0] = Vector3.zero;
            for (int i = 1; i < Vertices.Length; i++)
            {

                Quaternion q = Quaternion.Euler(0, angle * (i - 1), 0);
                startVec = q * forward;
                //乘以一个长度
                Vertices[i] = startVec * weith;
            }

            // One triangle per rim point, (0, r + 1, r + 2) for row r, with an index past the last
            // vertex wrapped to 1. For len = 4 this gives (0,1,2), (0,2,3), (0,3,4), (0,4,1); a
            // len below 3 yields only degenerate triangles.
            int[] triangles = new int[(Vertices.Length - 1) * 3];
            for (int i = 0; i < triangles.Length; i++)
            {
                if (i % 3 == 0)
                {
                    triangles[i] = 0;
                }
                else
                {
                    int row = i / 3;
                    int colume = i % 3;
                    int trianglesOffsetVaule = row + colume;
                    if (trianglesOffsetVaule > Vertices.Length - 1)
                    {
                        trianglesOffsetVaule = 1;
                    }
                    triangles[i] = trianglesOffsetVaule;
                }

            }

            Vector2[] uvs = new Vector2[Vertices.Length];
            for (int i = 0; i < uvs.Length; i++)
            {
                uvs[i] = new Vector2(Vertices[i].x, Vertices[i].z);
            }
            MeshFilter meshFilter = meshObj.AddComponent<MeshFilter>();
            Mesh mesh = new Mesh();
            mesh.vertices = Vertices;
            mesh.triangles = triangles;
            mesh.uv = uvs;

            //根据顶点数据重新计算法线和包围盒
            mesh.RecalculateNormals();
            mesh.RecalculateBounds();

            MeshRenderer meshRender = meshObj.AddComponent<MeshRenderer>();
            meshFilter.sharedMesh = mesh;


            return meshObj;
        }

        public static UnityEngine.GameObject BetterCreateMul(int len, float weith)
        {
            GameObject meshObj = new GameObject("MeshObj");
            float angle = 360f / len;
            Vector3 startVec = Vector3.zero;
            Vector3 Forward = Vector3.forward;
            Vector3[] Vertices = new Vector3[len];
            for (int i = 0; i < Vertices.Length; i++)
            {
                Quaternion q = Quaternion.Euler(0, angle * i, 0);
                startVec = q * Forward;
                Vertices[i] = startVec * weith;
            }

            // Makes len - 2 triangles (len - 1, k, k + 1) for k from 0 to len - 3. For len = 4
            // that is (3,0,1) and (3,1,2), which cover the square. A len of 2 gives no triangles,
            // and a len below 2 makes this size negative, which throws.
            int[] triangles = new int[(Vertices.Length - 2) * 3];
            for (int i = 0; i < triangles.Length; i++)
            {
                if (i % 3 == 0)
                {
                    triangles[i] = Vertices.Length - 1;
                }
                else
                {
                    int row = (i - 1) / 3;
                    int colume = (i - 1) % 3;
                    int trianglesOffsetVaule = row + colume;
                    triangles[i] = trianglesOffsetVaule;

                }
            }


            Vector2[] uvs = new Vector2[Vertices.Length];
            for (int i = 0; i < uvs.Length; i++)
            {
                uvs[i] = new Vector2(Vertices[i].x, Vertices[i].z);
            }
            MeshFilter meshFilter = meshObj.AddComponent<MeshFilter>();
            Mesh mesh = new Mesh();
            mesh.vertices = Vertices;
            mesh.triangles = triangles;
            mesh.uv = uvs;

            //根据顶点数据重新计算法线和包围盒
            mesh.RecalculateNormals();
            mesh.RecalculateBounds();

            MeshRenderer meshRenderer = meshObj.AddComponent<MeshRenderer>();
            meshFilter.sharedMesh = mesh;

            return meshObj;
        }
    }
}
