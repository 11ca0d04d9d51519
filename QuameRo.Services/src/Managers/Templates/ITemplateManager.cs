/*
 * Template store operations: list, fetch, create, copy, save and delete templates, count a
 * template's user and system notes, back templates up to or restore them from a file, and upgrade
 * a templates XML stream.
 */
using System.Collections.Generic;
using System.IO;
using DalleTra;

namespace QuameRo.Services.Managers.Templates
{
    public interface ITemplateManager
    {
        int     CopyTemplate(int id);
        void    DeleteTemplate(int id);
        int     GetSystemNoteCount(int templateId);
        Template GetTemplate(int id);
        IEnumerable<Template> GetTemplates();
        int     GetUserNoteCount(int templateId);
        void    Initialise();
        IEnumerable<TemplateRef> ListTemplates();
        Template NewTemplate();
        void    RestoreTemplates(string templatesFile);
        void    SaveTemplate(Template modified, bool allowDuplicateNames);
        Template SaveTemplateAsNew(Template template);
        Stream UpgradeTemplates(Stream templatesXml);
        void    BackupTemplates(string directory, string dateTime);
    }
}
