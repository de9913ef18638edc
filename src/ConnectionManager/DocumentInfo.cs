using System;


namespace ConnectionManager
{
    /// <summary>
    /// Класс, отражающий метаданные о переводимом файле: его серверный ID,
    /// ServerName, локальный путь до закешированного документа и т.п.
    /// </summary>    
    public class DocumentInfo
    {
        public Guid ServerId;
        public string ServerName;
        public string LocalPath;
    }
}
