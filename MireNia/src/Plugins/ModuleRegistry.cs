/*
 * Keeps a list of ModuleInfo entries looked up by title, plus a loaded flag. Lookups scan the list
 * for the first exact title match, and registration refuses a title already present, so each title
 * is added at most once through TryRegisterModule.
 */
using System.Collections.Generic;
using System.Linq;
using Models;

namespace Plugins
{
    class ModuleRegistry
    {
        public List<ModuleInfo> Modules;
        private bool _isLoaded;
        public bool GetIsLoaded()
        {
            return _isLoaded;
        }
        public void SetIsLoaded(bool isLoaded)
        {
            _isLoaded = isLoaded;
        }
        public bool ContainsModule(string title)
        {
            return FindModule(title) != null;
        }
        public ModuleInfo FindModule(string title)
        {
            // Titles are compared with ordinal, case-sensitive equality, so "Core" and "core" are
            // different modules; returns null when nothing matches.
            return Modules.FirstOrDefault(m => m.GetTitle() == title);
        }
        /// <summary>
        /// Returns false and leaves the existing entry unchanged when the title is taken; otherwise
        /// builds a new entry, appends it and returns true.
        /// </summary>
        public bool TryRegisterModule(string title, bool isActive, string description, string author)
        {
            if (ContainsModule(title))
            {
                return false;
            }
            ModuleInfo module = new ModuleInfo();
            module.SetTitle(title);
            module.SetIsActive(isActive);
            module.SetDescription(description);
            module.SetAuthor(author);
            Modules.Add(module);
            return true;
        }
        public ModuleRegistry(string name)
        {
            Modules = new List<ModuleInfo>();
        }
    }
}
