/*
 * Runs file downloads strictly one at a time. AddDownload only queues a task and returns its
 * serial id. Each Update, while no task is in progress, dequeues the next task and hands its URI
 * to an agent helper. The helper is created lazily on this same GameObject. The helper's complete
 * or error callback clears the current task, resets the helper and writes the bytes to
 * DownloadPath. It then reports DownloadSuccess or DownloadFailure through Game.Event, passing
 * back the serial id and the caller's UserData, and the next Update moves on to the next task.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Assets.CustomAssets.Scripts.Foundation.Common;
using Assets.CustomAssets.Scripts.Foundation.GameFramework.Download;
using Assets.CustomAssets.Scripts.Foundation.GameFrameworkExtend.Events;
using UnityEngine;

namespace Assets.CustomAssets.Scripts.Foundation.GameFrameworkExtend
{
    /// <summary>
    /// Downloads files one after another with an agent helper and reports each result through
    /// Game.Event as DownloadSuccess or DownloadFailure.
    /// </summary>
    public class DownloadComponent : Singleton<DownloadComponent>
    {
        private class DownloadTask
        {
            public int SerialId;
            public string DownloadPath;
            public string DownloadUri;
            public object UserData;
            public DownloadTaskStatus Status;
        }

        private readonly Queue<DownloadTask> _waitingTasks = new Queue<DownloadTask>();
        /// <summary>
        /// Null while idle. Update starts a new task only in that state.
        /// </summary>
        private DownloadTask _currentTask;
        private IDownloadAgentHelper _agentHelper;
        /// <summary>
        /// Last serial id handed out. Pre-increment makes the first id 1.
        /// </summary>
        private int _serial;

        public int AddDownload(string downloadPath, string downloadUri, object userData)
        {
            var task = new DownloadTask
            {
                SerialId = ++_serial,
                DownloadPath = downloadPath,
                DownloadUri = downloadUri,
                UserData = userData,
                Status = DownloadTaskStatus.Todo
            };
            // Nothing starts here; the task waits for an Update in which no other task is running.
            _waitingTasks.Enqueue(task);
            return task.SerialId;
        }

        protected void Update()
        {
            // Enforces a single download at a time, and skips work when the queue is empty.
            if (_currentTask != null || _waitingTasks.Count == 0)
            {
                return;
            }
            // The helper is created on the first download that needs it and is reused afterwards,
            // so its events are subscribed only once.
            if (_agentHelper == null)
            {
                var helper = gameObject.AddComponent<UnityWebRequestDownloadAgentHelper>();
                helper.DownloadAgentHelperComplete += OnComplete;
                helper.DownloadAgentHelperError += OnError;
                _agentHelper = helper;
            }
            _currentTask = _waitingTasks.Dequeue();
            _currentTask.Status = DownloadTaskStatus.Doing;
            // Only the whole-file overload is used, so no Range header is sent.
            _agentHelper.Download(_currentTask.DownloadUri);
        }

        private void OnComplete(object sender, DownloadAgentHelperCompleteEventArgs e)
        {
            // The task is captured and _currentTask cleared first, so the next Update sees the
            // component as idle whatever happens below.
            var task = _currentTask;
            _currentTask = null;
            // Disposes the finished request, which stops the helper from reporting it again on
            // later frames.
            _agentHelper.Reset();
            try
            {
                var directory = Path.GetDirectoryName(task.DownloadPath);
                // A path with no directory part, such as a bare file name, skips directory
                // creation and writes relative to the working directory.
                if (!string.IsNullOrEmpty(directory))
                {
                    Directory.CreateDirectory(directory);
                }
                File.WriteAllBytes(task.DownloadPath, e.Bytes);
            }
            catch (Exception exception)
            {
                // Any exception from creating the directory or writing the file is reported as a
                // DownloadFailure carrying the exception's message, and no success event is
                // raised.
                Fail(task, exception.Message);
                return;
            }
            task.Status = DownloadTaskStatus.Done;
            Game.Event.Fire(this, new DownloadSuccessEventArgs(task.SerialId, task.DownloadPath, task.DownloadUri, task.UserData));
        }

        private void OnError(object sender, DownloadAgentHelperErrorEventArgs e)
        {
            var task = _currentTask;
            _currentTask = null;
            _agentHelper.Reset();
            // Network and HTTP errors reach the same failure path as write errors, carrying the
            // helper's error text.
            Fail(task, e.ErrorMessage);
        }

        private void Fail(DownloadTask task, string errorMessage)
        {
            // Marks the task as Error before the failure event is fired.
            task.Status = DownloadTaskStatus.Error;
            Game.Event.Fire(this, new DownloadFailureEventArgs(task.SerialId, task.DownloadPath, task.DownloadUri, errorMessage, task.UserData));
        }
    }
}
