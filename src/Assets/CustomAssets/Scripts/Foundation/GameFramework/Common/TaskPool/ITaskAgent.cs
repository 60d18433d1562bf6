/*
 * Declares two contracts: a task that exposes a serial id and a done flag, and an agent that is
 * generic over such tasks and runs one task at a time through Start.
 */
namespace Assets.CustomAssets.Scripts.Foundation.GameFramework.Common.TaskPool
{
    interface ITask
    {
        int SerialId { get; }
        bool Done { get; }
    }

    interface ITaskAgent<T> where T : ITask
    {
        T Task { get; }

        void Init();

        void Update(float elapseSeconds, float realElapseSeconds);

        void Shutdown();

        void Start(T task);

        void Reset();
    }
}
