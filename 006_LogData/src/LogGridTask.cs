using System;

namespace LogData
{
    /// <summary>
    /// Класс для выполнения асинхронных заданий из GUI
    /// </summary>
    class LogGridTask : Task
    {
        //ссылка на объект с которым работает задание
        public LogDataViewer parent;
        public string lastError = "";
        //конструктор требует парметрами объекты с которыми работает задание и диалог отображения прогресса и состояния задания
        public LogGridTask(LogDataViewer ldv, WaitTaskDialog wtd) : base()
        {
            this.parent = ldv;
            // Both handlers target wtd, so the Fire methods in Task marshal through wtd only when
            // it is a Control.
            TaskStatusChanged += new StatusEventHandler(wtd.TaskStatusChanged);
            TaskProgressChanged += new ProgressEventHandler(wtd.TaskProgressChanged);
        }

        /// <summary>
        /// запуск выполнения
        /// </summary>
        public override void Run()
        {
            // Exceptions from job are kept only as lastError's message and not rethrown, so
            // EndTask still sees a normal finish.
            try
            {
                if (this.job != null && job != null && this.parent != null)
                {
                    parent.Invoke(job);
                }
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
            }
        }
    }
}
