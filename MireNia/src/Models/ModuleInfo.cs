/*
 * Describes one module as a title, an active flag, a description and an author, each stored
 * privately and read or written through a matching getter and setter pair. A new instance has null
 * strings and is inactive until its setters are called, as ModuleRegistry does when it registers a
 * module.
 */
namespace Models
{
    class ModuleInfo
    {
        private string _title;
        private bool _isActive;
        private string _description;
        private string _author;
        public string GetTitle()
        {
            return _title;
        }
        public void SetTitle(string title)
        {
            _title = title;
        }
        public bool GetIsActive()
        {
            return _isActive;
        }
        public void SetIsActive(bool isActive)
        {
            _isActive = isActive;
        }
        public string GetDescription()
        {
            return _description;
        }
        public void SetDescription(string description)
        {
            _description = description;
        }
        public string GetAuthor()
        {
            return _author;
        }
        public void SetAuthor(string author)
        {
            _author = author;
        }
        public ModuleInfo()
        {
        }
    }
}
