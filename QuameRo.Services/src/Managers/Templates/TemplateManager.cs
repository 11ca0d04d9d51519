/*
 * Keeps the production templates in memory, keyed by id, and mirrors each change to an XML file in
 * the executing assembly's directory. Loading passes the raw file through UpgradeTemplates, which
 * reads each template's Version and applies the numbered XML rewrites from that version up to 27,
 * adding system notes where a change needs the user's attention, before the data contract
 * serializer reads the result. Initialise must run first: it loads the main file, sets the next
 * free id and then imports any templates from a side file. Public calls that read or change the
 * dictionary or the file take the same lock, and each save rewrites the whole file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Xsl;
using DalleTra;
using File = System.IO.File;
using VCUtils;
using System.Management;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;

namespace QuameRo.Services.Managers.Templates
{
    /// <summary>
    /// Implements ITemplateManager over one shared dictionary; the static helpers below only
    /// rewrite XML nodes and never touch that state.
    /// </summary>
    public class TemplateManager : ITemplateManager
    {
        // List of production templates
        private Dictionary<int, Template> _Templates = new Dictionary<int, Template>();
        /// <summary>
        /// Guards _Templates, _nextTemplateId and the templates file. Monitor locks are re-entrant,
        /// so the nested locking on one thread, from AppendAnyNewTemplates through
        /// SaveTemplateAsNew and NewTemplate to SaveTemplate, does not deadlock.
        /// </summary>
        private object templatesMtx = new object();
        /// <summary>
        /// Next id to hand out; reset to the highest loaded id plus one by Initialise and
        /// RestoreTemplates, and post-incremented by NewTemplate and CopyTemplate, so an id is not
        /// handed out twice between resets.
        /// </summary>
        private int _nextTemplateId = 1;
        /// <summary>
        /// Namespace bound to the 'ns' prefix in every XPath the upgrade steps use, and given to
        /// the Version and SystemNotes elements created during an upgrade.
        /// </summary>
        private const string nspace = "http://www.quamero.com/services";
        /// <summary>
        /// CodeBase is a URI, so it is turned into a local path before the directory is taken from
        /// it.
        /// </summary>
        private static Uri thisLocation = new Uri(Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath));
        /// <summary>
        /// Main store, read by Initialise and written by SaveTemplatesFile; the path is built by
        /// joining with a backslash separator.
        /// </summary>
        private static string templateFileName = thisLocation.LocalPath + @"\templates.xml";
        /// <summary>
        /// Optional side file of templates to import once; AppendAnyNewTemplates deletes it after
        /// reading.
        /// </summary>
        private static string newTemplateFileName = thisLocation.LocalPath + @"\templates_new.xml";

        /// <summary>
        /// Rebuilds the in-memory set from the main file (upgrading it on the way), creates an
        /// empty file when none exists, then imports the side file, all under one lock.
        /// </summary>
        public void Initialise()
        {
            lock (templatesMtx)
            {
                // Clearing first makes a repeat call a full reload rather than a merge.
                _Templates.Clear();
                // Null here covers an absent file as well as any read, upgrade or deserialise
                // error.
                var templates = LoadTemplatesFromFile(templateFileName);
                if (templates == null)
                {
                    // Only a missing file is started empty; one that fails to load is kept as it is.
                    if (!File.Exists(templateFileName))
                        SaveTemplatesFile();
                }
                else
                {
                    foreach (Template template in templates)
                    {
                        // Indexer assignment means a duplicate id in the file keeps the later
                        // template instead of throwing.
                        _Templates[template.Id] = template;
                    }

                    // Max throws on an empty sequence; with no templates the next id keeps its
                    // current value, 1 on a first run.
                    if (_Templates.Any())
                    {
                        // Example: ids 3, 7 and 12 give a next id of 13; gaps left by deletions
                        // are not filled.
                        _nextTemplateId = _Templates.Keys.Max() + 1;
                    }
                }

                // Runs even when the main file failed to load, so imports land in whatever is in
                // memory now.
                AppendAnyNewTemplates();
            }
        }

        /// <summary>
        /// Imports each template from the side file under a '-   NEW ' prefixed name with a freshly
        /// assigned id, then deletes the side file.
        /// </summary>
        private void AppendAnyNewTemplates()
        {
            if (!File.Exists(newTemplateFileName))
                return;

            // The side file goes through the same upgrade path as the main file, so older formats
            // are converted before import.
            var templates = LoadTemplatesFromFile(newTemplateFileName);
            if (templates == null)
                return;

            foreach (var template in templates)
            {
                // A null name is turned into an empty string so the prefix join and the name
                // checks compare strings.
                template.Name = template.Name ?? string.Empty;
                var newName = "-   NEW " + template.Name;
                // Skipped when either the plain or the prefixed name exists, so re-running the
                // same import adds nothing twice; e.g. 'Promo' becomes '-   NEW Promo' only if
                // neither name is in use.
                if (!IsTemplateNameTaken(template.Name) && !IsTemplateNameTaken(newName))
                {
                    Console.WriteLine("Importing new Template: " + template.Name);

                    template.Name = newName;

                    try
                    {
                        // Assigns a new id and saves; only FaultException, such as a duplicate
                        // name, is caught, so one bad entry does not stop the rest.
                        SaveTemplateAsNew(template);
                    }
                    catch (FaultException ex)
                    {
                        Console.WriteLine("Error importing: " + ex);
                    }
                }
            }

            // Deleted whether each template was imported, skipped or failed; any exception other
            // than FaultException escapes before this line and leaves the file in place.
            File.Delete(newTemplateFileName);
        }

        /// <summary>
        /// Version 22 step: only for templates whose MxfTest holds an As11UkDppMetadataTest, drops
        /// the work-in-progress marking from one exact template name and from one exact file format
        /// label under As11XProfileTest; any other name or label is left as it is.
        /// </summary>
        private static void UpdateMxfSpecificationIdentificationLabel(XmlNode template, XmlNamespaceManager nsmgr)
        {
            if (template.SelectSingleNode("./ns:MxfTest/ns:As11UkDppMetadataTest", nsmgr) != null)
            {
                var name = template.SelectSingleNode("./ns:Name", nsmgr);
                if (name.InnerText == "- AS-11 X1 UK DPP UHD (work in progress)")
                {
                    name.InnerText = "- AS-11 X1 UK DPP UHD";
                }

                var xprofile = template.SelectSingleNode("./ns:MxfTest/ns:As11XProfileTest", nsmgr);
                if (xprofile != null)
                {
                    var fileFormatSpecIdentLabel = xprofile.SelectSingleNode("./ns:FileFormatSpecificationIdentificationLabel",
                        nsmgr);
                    if (fileFormatSpecIdentLabel != null && fileFormatSpecIdentLabel.InnerText == "FILE-FORMAT-SPEC-ID-X1-FF1-WIP")
                    {
                        fileFormatSpecIdentLabel.InnerText = "FILE-FORMAT-SPEC-ID-X1-FF1";
                    }
                }
            }
        }

        /// <summary>
        /// Version 23 step: the single Sensitivity of the first DigitalDropoutTest becomes four
        /// detection flags, all on, each followed by its own sensitivity carrying the old value.
        /// </summary>
        private static void UpdateDigitalDropouts(XmlNode template, XmlNamespaceManager nsmgr)
        {
            var dropoutNode = template.SelectSingleNode(".//ns:DigitalDropoutTest", nsmgr);
            if (dropoutNode != null)
            {
                var sensitivityNode = dropoutNode.SelectSingleNode(".//ns:Sensitivity", nsmgr);
                if (sensitivityNode != null)
                {
                    var sensitivityValue = sensitivityNode.InnerText;
                    // The value is read before removal so it can be copied into all four new
                    // sensitivity elements.
                    dropoutNode.RemoveChild(sensitivityNode);

                    // New elements use the template's namespace, as the data contract serializer
                    // matches elements by name and namespace. A null reference puts Speckles
                    // first, and each later node chains after the previous one, giving Speckles,
                    // SpecklesSensitivity, ChromaBlocks, ChromaSensitivity, LumaBlocks,
                    // LumaSensitivity, RepeatedTile, RepeatedTileSensitivity.
                    var specklesNode = template.OwnerDocument.CreateNode(XmlNodeType.Element, "Speckles", template.NamespaceURI);
                    specklesNode.InnerText = "true";
                    dropoutNode.InsertAfter(specklesNode, null);

                    var specklesSensitivityNode = template.OwnerDocument.CreateNode(XmlNodeType.Element, "SpecklesSensitivity", template.NamespaceURI);
                    specklesSensitivityNode.InnerText = sensitivityValue;
                    dropoutNode.InsertAfter(specklesSensitivityNode, specklesNode);

                    var chromaBlocksNode = template.OwnerDocument.CreateNode(XmlNodeType.Element, "ChromaBlocks", template.NamespaceURI);
                    chromaBlocksNode.InnerText = "true";
                    dropoutNode.InsertAfter(chromaBlocksNode, specklesSensitivityNode);

                    var chromaSensitivityNode = template.OwnerDocument.CreateNode(XmlNodeType.Element, "ChromaSensitivity", template.NamespaceURI);
                    chromaSensitivityNode.InnerText = sensitivityValue;
                    dropoutNode.InsertAfter(chromaSensitivityNode, chromaBlocksNode);

                    var lumaBlocksNode = template.OwnerDocument.CreateNode(XmlNodeType.Element, "LumaBlocks", template.NamespaceURI);
                    lumaBlocksNode.InnerText = "true";
                    dropoutNode.InsertAfter(lumaBlocksNode, chromaSensitivityNode);

                    var lumaSensitivityNode = template.OwnerDocument.CreateNode(XmlNodeType.Element, "LumaSensitivity", template.NamespaceURI);
                    lumaSensitivityNode.InnerText = sensitivityValue;
                    dropoutNode.InsertAfter(lumaSensitivityNode, lumaBlocksNode);

                    var repeatedTileNode = template.OwnerDocument.CreateNode(XmlNodeType.Element, "RepeatedTile", template.NamespaceURI);
                    repeatedTileNode.InnerText = "true";
                    dropoutNode.InsertAfter(repeatedTileNode, lumaSensitivityNode);

                    var repeatedTileSensitivityNode = template.OwnerDocument.CreateNode(XmlNodeType.Element, "RepeatedTileSensitivity", template.NamespaceURI);
                    repeatedTileSensitivityNode.InnerText = sensitivityValue;
                    dropoutNode.InsertAfter(repeatedTileSensitivityNode, repeatedTileNode);
                }
            }
        }

        /// <summary>
        /// Version 23 step: moves LowPassFilter to sit directly after YLevelToleranceHigh inside
        /// the first ChromaLevelTest; nothing changes unless all three are found, and both must be
        /// direct children of that test.
        /// </summary>
        private static void UpdateYLevelFilterType(XmlNode template, XmlNamespaceManager nsmgr)
        {
            var chromaLevelNode = template.SelectSingleNode(".//ns:ChromaLevelTest", nsmgr);
            var lowPassFilterNode = template.SelectSingleNode(".//ns:LowPassFilter", nsmgr);
            var yLevelToleranceHighNode = template.SelectSingleNode(".//ns:YLevelToleranceHigh", nsmgr);
            if (chromaLevelNode == null || lowPassFilterNode == null || yLevelToleranceHighNode == null)
            {
                return;
            }

            chromaLevelNode.RemoveChild(lowPassFilterNode);
            chromaLevelNode.InsertAfter(lowPassFilterNode, yLevelToleranceHighNode);
        }

        /// <summary>
        /// Version 24 step: reorders six children of the letterboxing test so they follow
        /// CustomAspectDenominator in a fixed order.
        /// </summary>
        private static void UpdatesForCustomAspectRatio(XmlNode template, XmlNamespaceManager nsmgr)
        {
            var letterboxingTest = template.SelectSingleNode(".//ns:LetterboxingTest", nsmgr);
            if (letterboxingTest == null)
            {
                return;
            }

            var customAspectRatioHorizontal = template.SelectSingleNode(".//ns:CustomAspectDenominator", nsmgr);
            var linesTopAndBottom = template.SelectSingleNode(".//ns:LinesTopAndBottom", nsmgr);
            var linesLeftAndRight = template.SelectSingleNode(".//ns:LinesLeftAndRight", nsmgr);
            var tolerance = template.SelectSingleNode(".//ns:Tolerance", nsmgr);
            var blackLevelDefaultOrCustom = template.SelectSingleNode(".//ns:BlackLevelDefaultOrCustom", nsmgr);
            var blackLevel = template.SelectSingleNode(".//ns:BlackLevel", nsmgr);
            var rejectOnError = template.SelectSingleNode(".//ns:RejectOnError", nsmgr);

            // All seven must be found; a partial set leaves the test untouched rather than half
            // reordered.
            if (customAspectRatioHorizontal == null
                || linesTopAndBottom == null
                || linesLeftAndRight == null
                || tolerance == null
                || blackLevelDefaultOrCustom == null
                || blackLevel == null
                || rejectOnError == null)
            {
                return;
            }

            // Removed first, then re-inserted in a chain, each after the one before, which yields
            // CustomAspectDenominator, LinesTopAndBottom, LinesLeftAndRight, Tolerance,
            // BlackLevelDefaultOrCustom, BlackLevel, RejectOnError whatever their old positions.
            letterboxingTest.RemoveChild(linesTopAndBottom);
            letterboxingTest.RemoveChild(linesLeftAndRight);
            letterboxingTest.RemoveChild(tolerance);
            letterboxingTest.RemoveChild(blackLevelDefaultOrCustom);
            letterboxingTest.RemoveChild(blackLevel);
            letterboxingTest.RemoveChild(rejectOnError);

            letterboxingTest.InsertAfter(linesTopAndBottom, customAspectRatioHorizontal);
            letterboxingTest.InsertAfter(linesLeftAndRight, linesTopAndBottom);
            letterboxingTest.InsertAfter(tolerance, linesLeftAndRight);
            letterboxingTest.InsertAfter(blackLevelDefaultOrCustom, tolerance);
            letterboxingTest.InsertAfter(blackLevel, blackLevelDefaultOrCustom);
            letterboxingTest.InsertAfter(rejectOnError, blackLevel);
        }

        /// <summary>
        /// Version 24 step: for each child of the first AudioTests element, adds the threshold and
        /// digital silence flag to whichever of the whole-track, at-start and at-end silence tests
        /// exist.
        /// </summary>
        private static void UpdateDigitalSilenceValue(XmlNode template, XmlNamespaceManager nsmgr)
        {
            var audioTests = template.SelectSingleNode(".//ns:AudioTests", nsmgr);
            // Enumerating an XmlNode walks its child nodes, here each audio test group.
            foreach (var audioTest in audioTests)
            {
                var silenceWholeTrackTest = ((XmlNode)audioTest).SelectSingleNode(".//ns:DigitalSilenceWholeTrackTest", nsmgr);
                InsertDigitalSilenceSettings(silenceWholeTrackTest, nsmgr);

                var silenceAtStartTest = ((XmlNode)audioTest).SelectSingleNode(".//ns:DigitalSilenceAtStartTest", nsmgr);
                InsertDigitalSilenceSettings(silenceAtStartTest, nsmgr);

                var silenceAtEndTest = ((XmlNode)audioTest).SelectSingleNode(".//ns:DigitalSilenceAtEndTest", nsmgr);
                InsertDigitalSilenceSettings(silenceAtEndTest, nsmgr);
            }
        }

        /// <summary>
        /// Version 24 step: adds a PeakType of TruePeak to the peak level test of each audio test
        /// group.
        /// </summary>
        private static void UpdatePeakType(XmlNode template, XmlNamespaceManager nsmgr)
        {
            var audioTests = template.SelectSingleNode(".//ns:AudioTests", nsmgr);
            foreach (var audioTest in audioTests)
            {
                var peakLevelTest = ((XmlNode)audioTest).SelectSingleNode(".//ns:AudioPeakLevelTest", nsmgr);
                if (peakLevelTest != null)
                {
                    var maxPeakLevel = peakLevelTest.SelectSingleNode(".//ns:MaxPeakLevel", nsmgr);
                    // Inserted right after MaxPeakLevel; if MaxPeakLevel is absent, the null
                    // reference puts PeakType first in the test.
                    var peakType = peakLevelTest.OwnerDocument.CreateNode(XmlNodeType.Element, "PeakType", peakLevelTest.NamespaceURI);
                    peakType.InnerText = "TruePeak";
                    peakLevelTest.InsertAfter(peakType, maxPeakLevel);
                }
            }
        }

        /// <summary>
        /// Version 24 step: adds a Standard element with a fixed value directly before CheckType in
        /// the first FlashTest, leaving the template alone when either is missing.
        /// </summary>
        private static void UpdatePSETest2(XmlNode template, XmlNamespaceManager nsmgr)
        {
            var flashTest = template.SelectSingleNode(".//ns:FlashTest", nsmgr);
            if (flashTest == null)
            {
                // Test not used
                return;
            }

            var checkType = flashTest.SelectSingleNode(".//ns:CheckType", nsmgr);
            if (checkType == null)
            {
                // CheckType not used
                return;
            }

            var standard = flashTest.OwnerDocument.CreateNode(XmlNodeType.Element, "Standard", flashTest.NamespaceURI);
            standard.InnerText = "BT17021";
            flashTest.InsertBefore(standard, checkType);
        }

        /// <summary>
        /// Version 25 step: flips the meaning of the five optional flags of the first
        /// OperationalPatternTest through SwapOptionalFlag; flags that are missing are skipped.
        /// </summary>
        private static void UpdateOperationalPatternDefaults(XmlNode template, XmlNamespaceManager nsmgr)
        {
            var opTest = template.SelectSingleNode(".//ns:OperationalPatternTest", nsmgr);
            if (opTest == null)
            {
                return;
            }

            var externalEssence = opTest.SelectSingleNode(".//ns:ExternalEssence", nsmgr);
            SwapOptionalFlag(externalEssence);

            var nonStreamable = opTest.SelectSingleNode(".//ns:NonStreamable", nsmgr);
            SwapOptionalFlag(nonStreamable);

            var multiTrack = opTest.SelectSingleNode(".//ns:MultiTrack", nsmgr);
            SwapOptionalFlag(multiTrack);

            var multiSource = opTest.SelectSingleNode(".//ns:MultiSource", nsmgr);
            SwapOptionalFlag(multiSource);

            var multiEssence = opTest.SelectSingleNode(".//ns:MultiEssence", nsmgr);
            SwapOptionalFlag(multiEssence);
        }

        /// <summary>
        /// Exchanges 'Either' and '0' in place; '1' or any other text is left alone. Being a swap,
        /// applying it twice restores the original value.
        /// </summary>
        private static void SwapOptionalFlag(XmlNode node)
        {
            if(node == null)
            {
                return;
            }

            if(node.InnerText == "Either")
            {
                node.InnerText = "0";
            }
            else if(node.InnerText == "0")
            {
                node.InnerText = "Either";
            }
        }

        /// <summary>
        /// Version 26 step: converts the Header, Body and Footer values of the index table and
        /// essence location tests to named values.
        /// </summary>
        private static void UpdateMxfPartitinonLocationEnums(XmlNode template, XmlNamespaceManager nsmgr)
        {
            UpdateLocationTestEnum(template.SelectSingleNode(".//ns:IndexTableLocationTest", nsmgr), nsmgr);
            UpdateLocationTestEnum(template.SelectSingleNode(".//ns:EssenceLocationTest", nsmgr), nsmgr);
        }

        private static void UpdateLocationTestEnum(XmlNode test, XmlNamespaceManager nsmgr)
        {
            if (test == null)
            {
                return;
            }

            UpdateLocationEnum(test.SelectSingleNode(".//ns:Header", nsmgr));
            UpdateLocationEnum(test.SelectSingleNode(".//ns:Body", nsmgr));
            UpdateLocationEnum(test.SelectSingleNode(".//ns:Footer", nsmgr));
        }

        /// <summary>
        /// Maps '0' to MxfDisallowed, '1' to MxfRequired and 'Either' to MxfAllowed; other text,
        /// including values already converted, is left alone.
        /// </summary>
        private static void UpdateLocationEnum(XmlNode node)
        {
            if (node == null)
            {
                return;
            }

            if (node.InnerText == "0")
            {
                node.InnerText = "MxfDisallowed";
            }
            else if (node.InnerText == "1")
            {
                node.InnerText = "MxfRequired";
            }
            else if (node.InnerText == "Either")
            {
                node.InnerText = "MxfAllowed";
            }
        }

        /// <summary>
        /// Adds SilenceThreshold with -70.0 after MustOrMustNotBeSilent, then DigitalSilence true
        /// after it; without MustOrMustNotBeSilent both land at the start of the test, threshold
        /// first.
        /// </summary>
        private static void InsertDigitalSilenceSettings(XmlNode test, XmlNamespaceManager nsmgr)
        {
            if (test == null)
            {
                return;
            }

            var mustOrMustNotBeSilent = test.SelectSingleNode(".//ns:MustOrMustNotBeSilent", nsmgr);
            var silenceThreshold = test.OwnerDocument.CreateNode(XmlNodeType.Element, "SilenceThreshold", test.NamespaceURI);
            silenceThreshold.InnerText = "-70.0";
            test.InsertAfter(silenceThreshold, mustOrMustNotBeSilent);

            var digitalSilence = test.OwnerDocument.CreateNode(XmlNodeType.Element, "DigitalSilence", test.NamespaceURI);
            digitalSilence.InnerText = "true";
            test.InsertAfter(digitalSilence, silenceThreshold);
        }

        /// <summary>
        /// Emulates a rename, which the DOM does not offer, by building a new element with the
        /// given name in the old node's namespace, moving every attribute and child across, and
        /// swapping it into the parent. The old node is left detached and empty, so callers must
        /// carry on with the returned node. The node must be an XmlElement with a parent.
        /// </summary>
        private static XmlNode RenameElement(XmlNode node, string newName)
        {
            var doc = node.OwnerDocument;
            var parent = node.ParentNode;
            var document = (XmlElement)doc.CreateNode(XmlNodeType.Element, newName, node.NamespaceURI);

            // Attributes are copied to a list first because removing them from the live collection
            // while iterating it would skip entries.
            var attrs = new List<XmlAttribute>(node.Attributes.OfType<XmlAttribute>());
            foreach (var attr in attrs)
            {
                // RemoveAttributeNode returns the detached attribute, which can then be attached
                // to the new element.
                var newAttr = ((XmlElement)node).RemoveAttributeNode(attr);
                document.SetAttributeNode(newAttr);
            }

            // Moving FirstChild until none remain keeps the original child order.
            while (node.HasChildNodes)
            {
                var child = node.FirstChild;
                node.RemoveChild(child);
                document.AppendChild(child);
            }

            parent.ReplaceChild(document, node);
            return document;
        }

        /// <summary>
        /// Version 2 step: the colour bar standard value 'EBU' becomes 'Ebu75' wherever it appears;
        /// other values stay.
        /// </summary>
        private static void UpgradeColorbarsTest(XmlNode template, XmlNamespaceManager nsmgr)
        {
            var stdElems = template.SelectNodes(".//ns:ColorBarStandard", nsmgr);
            foreach (XmlNode elem in stdElems)
            {
                if (elem.InnerText == "EBU")
                {
                    elem.InnerText = "Ebu75";
                }
            }
        }

        /// <summary>
        /// Version 6 step: each DropFrameTest under FileTests becomes two tests with identical
        /// settings, ContainerDropFrameTest followed by VideoDropFrameTest.
        /// </summary>
        private static void UpdateDropFrameTest(XmlNode template, XmlNamespaceManager nsmgr)
        {
            var dftests = template.SelectNodes(".//ns:FileTests/ns:DropFrameTest", nsmgr);
            foreach (var temp in dftests)
            {
                var test1 = RenameElement((XmlNode)temp, "ContainerDropFrameTest");
                // Clone is deep, so the video test starts as a full copy of the container test; it
                // is renamed only after insertion because RenameElement needs a parent.
                var test2 = test1.Clone();
                test1.ParentNode.InsertAfter(test2, test1);
                RenameElement(test2, "VideoDropFrameTest");
            }
        }

        /// <summary>
        /// Version 9 step: CheckType 'Default' becomes PSEStandard and 'Custom' becomes PSEStrict;
        /// the two tests cannot both match one value.
        /// </summary>
        private static void UpdatePSETest(XmlNode template, XmlNamespaceManager nsmgr)
        {
            var checkTypes = template.SelectNodes(".//ns:FlashTest/ns:CheckType", nsmgr);
            foreach (XmlNode checkType in checkTypes)
            {
                if (checkType.InnerText == "Default")
                {
                    checkType.InnerText = "PSEStandard";
                }
                if (checkType.InnerText == "Custom")
                {
                    checkType.InnerText = "PSEStrict";
                }
            }
        }

        /// <summary>
        /// Version 17 step: CheckType PSENonStandard becomes PSEStrict, with one note added for
        /// each value changed.
        /// </summary>
        private static void UpdatePseMode(XmlNode template, XmlNamespaceManager nsmgr, Notes systemNotes)
        {
            var checkTypes = template.SelectNodes(".//ns:FlashTest/ns:CheckType", nsmgr);
            foreach (XmlNode checkType in checkTypes)
            {
                if (checkType.InnerText == "PSENonStandard")
                {
                    checkType.InnerText = "PSEStrict";

                    systemNotes.Add(new Note()
                    {
                        Created = DateTime.Now,
                        Title = "Upgrade note: PSE modes",
                        Text = "Due to an update to the PSE standard, the Non-standard mode has become identical to the Strict mode. For more information, please see Notes under PSE Check in the Help.",
                    });

                }
            }
        }

        /// <summary>
        /// Version 18 step: the color space value CSAuto becomes CSUnknown in forced color space
        /// tests.
        /// </summary>
        private static void UpdateColorSpaceEnum(XmlNode template, XmlNamespaceManager nsmgr)
        {
            var colorSpaces = template.SelectNodes(".//ns:ForceColorSpaceTest/ns:ColorSpace", nsmgr);
            foreach (XmlNode colorSpace in colorSpaces)
            {
                if (colorSpace.InnerText == "CSAuto")
                {
                    colorSpace.InnerText = "CSUnknown";
                }
            }
        }

        /// <summary>
        /// Version 18 step: in each layout test, renames the two fixed and timecode layout types to
        /// their longer forms and renames the start and end duration elements, keeping their
        /// values.
        /// </summary>
        private static void UpdateLayoutTests(XmlNode template, XmlNamespaceManager nsmgr)
        {
            // Matches any element whose name contains LayoutTest and is not nil-marked, so each
            // kind of layout test is covered; the 'i' prefix must be registered in the manager.
            var testNodes = template.SelectNodes(".//*[contains(name(), 'LayoutTest') and not(@i:nil='true')]", nsmgr);
            foreach (XmlNode node in testNodes)
            {
                if (node == null)
                {
                    continue;
                }

                var layoutTypeNode = node.SelectSingleNode("./ns:LayoutType", nsmgr);
                if (layoutTypeNode != null)
                {
                    switch (layoutTypeNode.InnerText)
                    {
                        case "LayoutTypeFixed":
                            layoutTypeNode.InnerText = "LayoutTypeFixedIgnoreStartAndEnd";
                            break;
                        case "LayoutTypeTimecode":
                            layoutTypeNode.InnerText = "LayoutTypeTimecodeIgnoreBeforeAndAfter";
                            break;
                    }
                }

                // The returned nodes are assigned but not used further; only the rename matters.
                var startDurationNode = node.SelectSingleNode("./ns:StartDurationIgnore", nsmgr);
                if (startDurationNode != null)
                {
                    startDurationNode = RenameElement(startDurationNode, "StartDuration");
                }

                var endDurationNode = node.SelectSingleNode("./ns:EndDurationIgnore", nsmgr);
                if (endDurationNode != null)
                {
                    endDurationNode = RenameElement(endDurationNode, "EndDuration");
                }
            }
        }

        /// <summary>
        /// Version 10 step: each DirectoryDefaultOrCustom under ReportOptions is renamed
        /// ReportDestination, keeping its value and attributes.
        /// </summary>
        private static void UpdateAutoGenerateReportSettings(XmlNode template, XmlNamespaceManager nsmgr)
        {
            var reportNodes = template.SelectNodes(".//ns:ReportOptions/ns:DirectoryDefaultOrCustom", nsmgr);

            foreach (var reportNode in reportNodes)
            {
                RenameElement((XmlNode)reportNode, "ReportDestination");
            }
        }

        /// <summary>
        /// Version 11 step: moves the first MxfDppMetadataTest out of FileTests into MxfTest as its
        /// first child, renamed As11UkDppMetadataTest.
        /// </summary>
        private static void MoveAs11UkDppTest(XmlNode template, XmlNamespaceManager nsmgr)
        {
            var test = template.SelectSingleNode("./ns:FileTests/ns:MxfDppMetadataTest", nsmgr);
            if (test == null)
                return;

            // Don't change if user has set up As11UkDpp tests manually.
            if (template.SelectSingleNode("./ns:MxfTest/ns:As11UkDppMetadataTest", nsmgr) != null)
                return;

            // Detached before the target is located so it can be re-inserted elsewhere.
            test = test.ParentNode.RemoveChild(test);

            var mxfTest = template.SelectSingleNode("./ns:MxfTest", nsmgr);
            if (mxfTest == null)
            {
                // need to create it.
                mxfTest = template.OwnerDocument.CreateNode(XmlNodeType.Element, "MxfTest", template.NamespaceURI);
                var fileTests = template.SelectSingleNode("./ns:FileTests", nsmgr);
                if (fileTests == null)
                    return;

                // A missing MxfTest is created directly after FileTests.
                mxfTest = template.InsertAfter(mxfTest, fileTests);
            }
            else
            {
                // An existing MxfTest may be nil-marked while unused; the attribute is dropped
                // because the test now gets content. RemoveNamedItem matches the qualified name
                // 'i:nil'.
                mxfTest.Attributes.RemoveNamedItem("i:nil");
            }

            // The null reference puts the moved test first in MxfTest; it is renamed after
            // insertion because RenameElement needs a parent.
            test = mxfTest.InsertAfter(test, null);
            test = RenameElement(test, "As11UkDppMetadataTest");
        }

        /// <summary>
        /// Version 7 step: each non-nil freeze frame test with its end range enabled gets an
        /// EndRangeDuration copied from EndRange, placed right after it. An existing non-nil
        /// EndRangeDuration is kept and the test skipped; a nil one is replaced.
        /// </summary>
        private static void UpdateFreezeFrameEndDuration(XmlNode template, XmlNamespaceManager nsmgr)
        {
            var freezeFrameTest = ".//ns:VideoTests/ns:VideoTest/ns:FreezeFrameTest[not(@i:nil='true')]";
            foreach (XmlNode freezeFrameElement in template.SelectNodes(freezeFrameTest, nsmgr))
            {
                var endRangeEnabled = "./ns:EndRangeEnabled[text()='true']";
                if (freezeFrameElement.SelectSingleNode(endRangeEnabled, nsmgr) != null)
                {
                    var endRangeElement = freezeFrameElement.SelectSingleNode("./ns:EndRange", nsmgr);
                    if (endRangeElement != null)
                    {
                        var endRangeDuration = freezeFrameElement.SelectSingleNode("./ns:EndRangeDuration", nsmgr);
                        if (endRangeDuration != null)
                        {
                            if (endRangeDuration.Attributes["i:nil"] != null
                                && endRangeDuration.Attributes["i:nil"].Value == "true")
                            {
                                // remove empty end range duration node.
                                freezeFrameElement.RemoveChild(endRangeDuration);
                            }
                            else
                            {
                                continue;
                            }
                        }

                        // The clone is placed, then renamed, because RenameElement needs the node
                        // to have a parent.
                        endRangeDuration = endRangeElement.Clone();
                        freezeFrameElement.InsertAfter(endRangeDuration, endRangeElement);
                        RenameElement(endRangeDuration, "EndRangeDuration");
                    }
                }
            }
        }

        /// <summary>
        /// Version 15 step: swaps Low and High sensitivity in each non-nil freeze frame test,
        /// leaving Medium. Traced through later steps: a version 15 template with Low becomes High
        /// here, and step 21 then turns High into 100.
        /// </summary>
        private static void UpdateFreezeFrameSensitivity(XmlNode template, XmlNamespaceManager nsmgr)
        {
            var freezeFrameTest = ".//ns:VideoTests/ns:VideoTest/ns:FreezeFrameTest[not(@i:nil='true')]";
            foreach (XmlNode freezeFrameElement in template.SelectNodes(freezeFrameTest, nsmgr))
            {
                var sensitivity = freezeFrameElement.SelectSingleNode("./ns:Sensitivity", nsmgr);
                if (sensitivity != null)
                {
                    switch (sensitivity.InnerText)
                    {
                        case "Low":
                            sensitivity.InnerText = "High";
                            break;
                        case "High":
                            sensitivity.InnerText = "Low";
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Version 21 step: turns the named freeze frame sensitivity into a number, Low 25, Medium
        /// 50, High 100; other text is left as is.
        /// </summary>
        private static void ReplaceFreezeFrameSensitivityWithValue(XmlNode template, XmlNamespaceManager nsmgr)
        {
            var freezeFrameTest = ".//ns:VideoTests/ns:VideoTest/ns:FreezeFrameTest[not(@i:nil='true')]";
            foreach (XmlNode freezeFrameElement in template.SelectNodes(freezeFrameTest, nsmgr))
            {
                var sensitivity = freezeFrameElement.SelectSingleNode("./ns:Sensitivity", nsmgr);
                if (sensitivity != null)
                {
                    switch (sensitivity.InnerText)
                    {
                        case "Low":
                            sensitivity.InnerText = "25";
                            break;
                        case "Medium":
                            sensitivity.InnerText = "50";
                            break;
                        case "High":
                            sensitivity.InnerText = "100";
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Version 22 step: expands short channel position codes to full names in the ChanPositions
        /// list of each audio test group; unrecognised codes are kept.
        /// </summary>
        private static void UpdateChannelPositions(XmlNode template, XmlNamespaceManager nsmgr)
        {
            var tests = template.SelectSingleNode(".//ns:AudioTests", nsmgr);
            foreach (var test in tests)
            {
                var channelPositionTest = ((XmlNode)test).SelectSingleNode("./ns:AudioChannelPositionsTest", nsmgr);
                if (channelPositionTest != null)
                {
                    var channelPositions = channelPositionTest.SelectSingleNode("./ns:ChanPositions",nsmgr);
                    if (channelPositions != null)
                    {
                        foreach (XmlNode channelPosition in channelPositions)
                        {
                            switch (channelPosition.InnerText)
                            {
                                case "L":
                                    channelPosition.InnerText = "Left";
                                    break;
                                case "R":
                                    channelPosition.InnerText = "Right";
                                    break;
                                case "C":
                                    channelPosition.InnerText = "Center";
                                    break;
                                case "Ls":
                                    channelPosition.InnerText = "LeftSurround";
                                    break;
                                case "Rs":
                                    channelPosition.InnerText = "RightSurround";
                                    break;
                                case "Lt":
                                    channelPosition.InnerText = "LeftTotal";
                                    break;
                                case "Rt":
                                    channelPosition.InnerText = "RightTotal";
                                    break;
                                case "Lfe":
                                    channelPosition.InnerText = "LFE";
                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Version 15 step: each LowPassFilter holding EBU2017 is set to EBU2016.
        /// </summary>
        private static void RenameEbuR103_2017(XmlNode template, XmlNamespaceManager nsmgr)
        {
            var xpath = ".//ns:LowPassFilter[text()='EBU2017']";
            var nodes = template.SelectNodes(xpath, nsmgr).OfType<XmlNode>();

            foreach (var node in nodes)
            {
                node.InnerText = "EBU2016";
            }
        }

        /// <summary>
        /// Version 16 step: adds two checks, both on, to the first non-nil EnhancedSyntaxTest under
        /// FileTests.
        /// </summary>
        private static void UpdateEnhancedSyntaxTest(XmlNode template, XmlNamespaceManager nsmgr)
        {
            var xpath = ".//ns:FileTests/ns:EnhancedSyntaxTest[not(@i:nil='true')]";
            var test = template.SelectSingleNode(xpath, nsmgr);
            if (test == null)
                return;

            // Both inserts use a null reference, so each goes to the start; the loop order means
            // the test then begins CheckContainer, CheckElementaryStream, followed by its existing
            // children.
            foreach (var elemName in new[] { "CheckElementaryStream", "CheckContainer" })
            {
                var elem = template.OwnerDocument.CreateNode(XmlNodeType.Element, elemName, template.NamespaceURI);
                elem.InnerText = "true";
                test.InsertAfter(elem, null);
            }
        }

        /// <summary>
        /// Applies a per-group update to every AudioTest under any AudioTests element, so each
        /// updater sees one test group at a time.
        /// </summary>
        private static void IterateAudioTests(XmlNode template, XmlNamespaceManager nsmgr, Action<XmlNode, XmlNamespaceManager> updater)
        {
            var nodes = template.SelectNodes(".//ns:AudioTests/ns:AudioTest", nsmgr);

            foreach (var node in nodes)
            {
                updater((XmlNode)node, nsmgr);
            }
        }

        /// <summary>
        /// Version 8 step: moves the phase test of one audio test group to sit right after its
        /// layout test; both must be direct children of the group.
        /// </summary>
        private static void MovePhaseCoherenceTest(XmlNode audioTest, XmlNamespaceManager nsmgr)
        {
            if (audioTest == null)
                return;

            var phaseCoherenceTest = audioTest.SelectSingleNode(".//ns:AudioPhaseTest", nsmgr);
            var layout = audioTest.SelectSingleNode(".//ns:AudioLayoutTest", nsmgr);

            if (phaseCoherenceTest == null || layout == null)
                return;

            audioTest.RemoveChild(phaseCoherenceTest);
            audioTest.InsertAfter(phaseCoherenceTest, layout);
        }

        /// <summary>
        /// Version 8 step: adds CorrectionThreshold 5 after MaxPeakLevel in a non-nil peak level
        /// test that lacks one; with no MaxPeakLevel nothing is added.
        /// </summary>
        private static void AddTruePeakCorrectionThreshold(XmlNode audioTest, XmlNamespaceManager nsmgr)
        {
            if (audioTest == null)
                return;

            var peakLevelTest = audioTest.SelectSingleNode(".//ns:AudioPeakLevelTest[not(@i:nil='true')]", nsmgr);

            if (peakLevelTest == null)
                return;

            if (peakLevelTest.SelectSingleNode(".//ns:CorrectionThreshold", nsmgr) == null)
            {
                var node = peakLevelTest.OwnerDocument.CreateNode(XmlNodeType.Element, "CorrectionThreshold", peakLevelTest.NamespaceURI);
                node.InnerText = "5";
                var maxPeakLevel = peakLevelTest.SelectSingleNode(".//ns:MaxPeakLevel", nsmgr);
                if (maxPeakLevel != null)
                {
                    peakLevelTest.InsertAfter(node, maxPeakLevel);
                }
            }
        }

        /// <summary>
        /// Part of the version 19 step: replaces encode options that no longer exist, with a note
        /// when the change would affect actual output.
        /// </summary>
        private static void UpdateOutputOptions(XmlNode template, XmlNamespaceManager nsmgr, Notes systemNotes)
        {
            // Only the first EncodeOptions that is not already ReEncode is examined.
            var xpath = ".//ns:OutputOptions/ns:EncodeOptions[text()!='ReEncode']";
            var eo = template.SelectSingleNode(xpath, nsmgr);
            if (eo == null)
                return;

            Note note = new Note() {
                Created = DateTime.Now,
            };
            switch (eo.InnerText) {
                case "EncodePreset":
                    eo.InnerText = "ReEncode";
                    note.Title = "Upgrade note: Transcode";
                    note.Text = "The 'Transcode' output option has been removed, this template will now re-encode using the input format where possible.";
                    break;
                case "Raw":
                case "RawAvi":
                    eo.InnerText = "Tifo";
                    note.Title = "Upgrade note: Raw output";
                    note.Text = "The 'raw' output format has been replaced by TIFO, a mezzanine format which may be used as input to other Obratia products.";
                    break;
                // Any other value is also set to ReEncode, but returning here skips the note.
                default:
                    eo.InnerText = "ReEncode";
                    return;
            }

            // The note is attached only when the template would actually write output; otherwise
            // the change has no visible effect.
            if (CanProduceOutput(template, nsmgr))
            {
                systemNotes.Add(note);
            }
        }

        /// <summary>
        /// True when any DoCorrection in the template is true or OutputOptions has AlwaysOutput
        /// true.
        /// </summary>
        private static bool CanProduceOutput(XmlNode template, XmlNamespaceManager nsmgr)
        {
            var xpathCorrectionRequired = ".//ns:DoCorrection[text()='true']";
            var correctionRequired = template.SelectNodes(xpathCorrectionRequired, nsmgr);

            var xpathAlwaysOutput = ".//ns:OutputOptions/ns:AlwaysOutput[text()='true']";
            var alwaysOutput = template.SelectSingleNode(xpathAlwaysOutput, nsmgr);

            var result = correctionRequired.Count > 0 || alwaysOutput != null;
            return result;
        }

        /// <summary>
        /// Version 4 step: strips the correction settings (Method, NewDialnorm, DoCorrection) from
        /// each dialnorm test with correction on, and adds one note if any test was changed.
        /// </summary>
        private static void DisableDolby(XmlNode template, XmlNamespaceManager nsmgr, Notes systemNotes)
        {
            // The trailing '/..' selects the dialnorm test itself, once for each such test.
            var xpath = ".//ns:AudioDialnormTest/ns:DoCorrection[text()='true']/..";
            var xpathTestPart = "./ns:Method|./ns:NewDialnorm|./ns:DoCorrection";
            var dnTests = template.SelectNodes(xpath, nsmgr).OfType<XmlNode>();

            if (!dnTests.Any())
                return;

            foreach (var tp in dnTests)
            {
                foreach (var tps in tp.SelectNodes(xpathTestPart, nsmgr))
                {
                    tp.RemoveChild((XmlNode)tps);
                }
            }

            var note = new Note() {
                Created = DateTime.Now,
                Title = "Upgrade note: Dolby correction",
                Text = "Due to a Dolby licensing restriction, dialnorm correction is no longer available when processing AC-3 and E-AC-3 audio. The 'Dialnorm' test has been amended accordingly.",
            };

            // One note is added however many tests were changed.
            systemNotes.Add(note);
        }

        /// <summary>
        /// Version 5 step: custom black and luma levels, once 8-bit values, are rescaled to the
        /// template's tested bit depth, with a note naming the tests changed.
        /// </summary>
        private static void UpdateHighBitDepthLevels(XmlNode template, XmlNamespaceManager nsmgr, Notes systemNotes)
        {
            var xpath = ".//ns:VideoBitDepthTest/ns:BitDepth";
            var bdNode = template.SelectSingleNode(xpath, nsmgr);
            int bitDepth;

            // Example: BitDepth '10' goes on; a missing node, non-numeric text or a depth of 8 or
            // less returns with no change.
            if (bdNode == null || !int.TryParse(bdNode.InnerText.Trim(), out bitDepth) || bitDepth <= 8)
                return;

            var nameNode = template.SelectSingleNode("./ns:Name", nsmgr);
            if (nameNode != null)
            {
                if ((nameNode.InnerText ?? string.Empty).StartsWith("- AS-11"))
                {
                    // Don't adjust if the Template was AS-11; these almost certainly don't need changing.
                    return;
                }
            }

            // paths to elements to modify, and the readable names of those elements
            var blackLevels = new Dictionary<string, string>();
            // Keys are XPath fragments under VideoTests; values are the names listed in the note.
            blackLevels.Add("ns:LetterboxingTest/ns:BlackLevel", "Letterboxing");
            blackLevels.Add("ns:BlankingTest/ns:BlackLevel", "Blanking");
            blackLevels.Add("ns:LossOfChromaTest/ns:Level", "Loss of Chroma");
            blackLevels.Add("ns:BlackFrameTest/ns:Level", "Black Frame");

            var modifiedTests = new HashSet<string>();

            foreach (var levelPair in blackLevels)
            {
                var blackXpath = string.Format("./ns:VideoTests//{0}[not(@i:nil='true')]", levelPair.Key);
                foreach (var node in template.SelectNodes(blackXpath, nsmgr))
                {
                    int oldValue;
                    if (int.TryParse(((XmlNode)node).InnerText.Trim(), out oldValue))
                    {
                        // Shifting by bitDepth - 8 multiplies by a power of two: an 8-bit level of
                        // 16 becomes 16 << 2 = 64 for 10-bit and 16 << 4 = 256 for 12-bit.
                        // Nil-marked and non-numeric nodes are skipped.
                        int newValue = oldValue << (bitDepth - 8);
                        ((XmlNode)node).InnerText = newValue.ToString();

                        // A set, so a test found under several nodes is named once in the note.
                        modifiedTests.Add(levelPair.Value);
                    }
                }
            }

            // The note is only needed when at least one level was rescaled.
            if (!modifiedTests.Any())
            {
                // none of the tests were enabled
                return;
            }

            var note = new Note()
            {
                Created = DateTime.Now,
                Title = "Upgrade note: Custom Video Levels",
                Text = string.Format(
                    "Custom black and luma levels are now specified in the same units as the input video (i.e. 8, 10 or 12 bits). Previously these custom levels were always 8 bit values. The following tests were updated to {0} bit values and should be reviewed: {1}.",
                    bitDepth,
                    string.Join(", ", modifiedTests)
                ),
            };

            systemNotes.Add(note);
        }

        /// <summary>
        /// Version 3 step: picks VideoProfile values whose grandparent holds a VideoCodecTest,
        /// intersects them with three high profiles, and if any match adds one note naming the
        /// first match; Intersect also drops duplicates.
        /// </summary>
        private static void WarnAvcIntra(XmlNode template, XmlNamespaceManager nsmgr, Notes systemNotes)
        {
            const string xpath = ".//ns:VideoProfile[../../ns:VideoCodecTest]";

            var intraProfiles = template.SelectNodes(xpath, nsmgr)
                .OfType<XmlNode>()
                .Select(x => x.InnerText)
                .Intersect(new[] { "H264High10", "H264High422", "H264High444" });

            if (!intraProfiles.Any())
            {
                return;
            }

            var note = new Note()
            {
                Created = DateTime.Now,
                Title = "Upgrade note: AVC profile change",
                Text = string.Format(
                    "This template tests for the AVC profile '{0}'. This used to include Intra profiles, but there is now an Intra-specific profile available in the 'Video Codec' test. Please review your template and use this new profile if appropriate.", 
                    intraProfiles.First()
                ),
            };

            systemNotes.Add(note);
        }

        /// <summary>
        /// Version 12 step: the UseFilter flag of the first chroma level test and of the first RGB
        /// gamut test becomes LowPassFilter, with 'true' mapped to EBU2000 and any other text to
        /// NoFilter.
        /// </summary>
        private static void RenameEbuR103Filter(XmlNode template, XmlNamespaceManager nsmgr)
        {
            var oldUlNode = template.SelectSingleNode(".//ns:ChromaLevelTest/ns:UseFilter", nsmgr);
            if (oldUlNode != null)
            {
                oldUlNode = RenameElement(oldUlNode, "LowPassFilter");
                if (oldUlNode.InnerText == "true")
                    oldUlNode.InnerText = "EBU2000";
                else
                    oldUlNode.InnerText = "NoFilter";
            }

            var oldUsNode = template.SelectSingleNode(".//ns:RgbGamutTest/ns:UseFilter", nsmgr);
            if (oldUsNode != null)
            {
                oldUsNode = RenameElement(oldUsNode, "LowPassFilter");
                if (oldUsNode.InnerText == "true")
                    oldUsNode.InnerText = "EBU2000";
                else
                    oldUsNode.InnerText = "NoFilter";
            }
        }

        /// <summary>
        /// Version 13 step: InsertBefore moves a node already in the tree, so this relocates the
        /// segment detection test directly before the layout test; the two must share a parent.
        /// </summary>
        private static void MoveVideoSegmentDetectionTest(XmlNode template, XmlNamespaceManager nsmgr)
        {
            var vsdt = template.SelectSingleNode(".//ns:VideoSegmentDetectionTest", nsmgr);
            var vlt = template.SelectSingleNode(".//ns:VideoLayoutTest", nsmgr);

            if (vsdt == null || vlt == null)
                return;

            vsdt.ParentNode.InsertBefore(vsdt, vlt);
        }
        
        /// <summary>
        /// Version 14 step: one combined start/end silence test in an audio test group becomes
        /// separate start and end tests, each then trimmed to its own side.
        /// </summary>
        private static void SplitDigitalSilenceAtStartEndTest(XmlNode audioTest, XmlNamespaceManager nsmgr)
        {
            if (audioTest == null)
                return;

            var dsest = audioTest.SelectSingleNode(".//ns:DigitalSilenceAtStartEndTest", nsmgr);

            if (dsest == null)
                return;

            var start = RenameElement(dsest, "DigitalSilenceAtStartTest");

            // The deep clone carries both sides' settings, so each copy can be cut down to its own
            // side afterwards.
            var end = start.Clone();
            start.ParentNode.InsertAfter(end, start);

            end = RenameElement(end, "DigitalSilenceAtEndTest");

            UpdateDigitalSilenceTest(nsmgr, start);
            UpdateDigitalSilenceTest(nsmgr, end);
        }

        /// <summary>
        /// Trims one side of a split silence test: a disabled side is nil-marked whole, an enabled
        /// side loses the other side's settings and gets side-neutral names. Already nil-marked
        /// tests are left alone.
        /// </summary>
        private static void UpdateDigitalSilenceTest(XmlNamespaceManager nsmgr, XmlNode test)
        {
            if (test.Attributes["i:nil"] != null && test.Attributes["i:nil"].Value.Equals("true"))
            {
                return;
            }

            // Clears a node's children and attributes and marks it i:nil='true', using the
            // namespace bound to 'i' in the manager; it does nothing when that prefix is not
            // registered. The prefix is set so the attribute is written as i:nil.
            Action<XmlNode> makeNilElement = (XmlNode xmlNode) =>
            {
                if (xmlNode == null)
                    return;

                var namespaces = nsmgr.GetNamespacesInScope(XmlNamespaceScope.Local);
                const string instancePrefix = "i";

                if (!nsmgr.HasNamespace(instancePrefix))
                    return;

                xmlNode.RemoveAll();
                ((XmlElement)xmlNode).SetAttribute("nil", namespaces[instancePrefix], "true");
                xmlNode.Attributes["nil"].Prefix = instancePrefix;
            };

            // The side is read from the element name, so this must run after the copies have been
            // renamed.
            var atStart = test.Name.Contains("AtStart");
            var enabled = test.SelectSingleNode(string.Format(".//ns:{0}Enabled",
                    atStart ? "Start" : "End"),
                    nsmgr);

            // A missing or false enabled flag means this copy is unused, so the whole test is
            // nil-marked and left empty.
            if (enabled == null || enabled.InnerText.Equals("false"))
            {
                makeNilElement(test);
                return;
            }

            // Example for the start copy: StartEnabled, EndEnabled and DurationAtEndSecsOrFrames
            // are removed; for the end copy DurationAtStartSecsOrFrames goes instead.
            var weDontWantThese = new[] {
                "StartEnabled",
                "EndEnabled",
                string.Format("DurationAt{0}SecsOrFrames", atStart ? "End" : "Start")
            };

            foreach (var nodeName in weDontWantThese)
            {
                var removeMe = test.SelectSingleNode(string.Format(".//ns:{0}", nodeName), nsmgr);
                if (removeMe != null)
                    test.RemoveChild(removeMe);
            }

            var dat = test.SelectSingleNode(".//ns:DurationAtStart", nsmgr);
            var dae = test.SelectSingleNode(".//ns:DurationAtEnd", nsmgr);

            // The other side's duration is nil-marked rather than removed, and DurationAtEnd is
            // placed right after DurationAtStart so both copies keep one order.
            if (dat != null && dae != null)
            {
                makeNilElement(atStart ? dae : dat);
                test.InsertAfter(dae, dat);
            }

            var dast = test.SelectSingleNode(string.Format(".//ns:DurationAt{0}SecsOrFrames",
                atStart ? "Start" : "End"),
                nsmgr);

            // The remaining unit element of this side gets the neutral name shared by both copies.
            if (dast != null)
                RenameElement(dast, "DurationSecsOrFrames");
        }
        
        /// <summary>
        /// Version 1 step: splits the loudness level test by its Mode into separate integrated,
        /// short-term and momentary test elements.
        /// </summary>
        private static void UpgradeLoudnessTest(XmlNode template, XmlNamespaceManager nsmgr)
        {
            // Selects Mode elements whose grandparent holds an AudioLoudnessLevelTest, in effect
            // the Mode children of such a test; the parent is the test to rewrite.
            var modes = template.SelectNodes(".//ns:Mode[../../ns:AudioLoudnessLevelTest]", nsmgr);

            foreach (XmlNode mode in modes)
            {
                var alslt = mode.ParentNode;

                // Integrated modes keep all their settings, including Mode, and only change
                // element name.
                if (mode.InnerText == "LoudnessModeEbuI" || mode.InnerText == "LoudnessModeItu")
                {
                    RenameElement(alslt, "AudioLoudnessITest");
                }
                else
                {
                    if (mode.InnerText == "LoudnessModeEbuS")
                    {
                        // The returned element replaces alslt, because RenameElement leaves the
                        // old node detached.
                        alslt = RenameElement(alslt, "AudioLoudnessSTest");
                        var windowLen = alslt.SelectSingleNode(".//ns:LoudnessTolerance", nsmgr);
                        if (windowLen != null)
                        {
                            // In short-term mode the tolerance element is reused as a 3.0 window
                            // length, so the removal below no longer finds it.
                            RenameElement(windowLen, "WindowLength").InnerText = "3.0";
                        }
                    }
                    else if (mode.InnerText == "LoudnessModeEbuM")
                    {
                        alslt = RenameElement(alslt, "AudioLoudnessMTest");
                        // leave odd params
                    }

                    // Drops Mode and any remaining LoudnessTolerance; this also runs for
                    // unrecognised modes, which keep their old element name.
                    var removes = alslt.SelectNodes(".//ns:LoudnessTolerance|.//ns:Mode", nsmgr);
                    foreach (var remove in removes)
                    {
                        alslt.RemoveChild((XmlNode)remove);
                    }
                }
            }
        }

        /// <summary>
        /// Version 0 step for one named video test: turns off its start and end range flags and,
        /// when nothing else remains enabled, removes the test, adding a note that says which parts
        /// went.
        /// </summary>
        private static void DeleteVideoSeqTest(XmlNode template, XmlNamespaceManager nsmgr, Notes systemNotes, string nodeName, string displayName)
        {
            // Each lookup takes the first enabled flag of that kind below any test with this name.
            var start = template.SelectSingleNode(String.Format(".//ns:{0}/ns:{1}[text()='true']", nodeName, "TimeRangeEnabled"), nsmgr);
            var end = template.SelectSingleNode(String.Format(".//ns:{0}/ns:{1}[text()='true']", nodeName, "EndRangeEnabled"), nsmgr);
            var other = template.SelectSingleNode(String.Format(".//ns:{0}/ns:{1}[text()='true']", nodeName, "NotAtAnyOtherTime"), nsmgr);

            var reasons = new List<string>();

            if (start != null)
            {
                reasons.Add("'start'");
                start.InnerText = "false";
            }

            if (end != null)
            {
                reasons.Add("'end'");
                end.InnerText = "false";
            }

            if (reasons.Count == 0)
                return;

            // Without NotAtAnyOtherTime the test has nothing left to check, so the whole test
            // element is removed; otherwise it stays with the range flags off.
            if (other == null)
            {
                var parent = (start ?? end).ParentNode;
                parent.ParentNode.RemoveChild(parent);
            }

            // Example: both flags found and no NotAtAnyOtherTime for the black frame test gives
            // the title 'Upgrade note: Black Frame Test deleted' and text saying the 'start' and
            // 'end' parts have been removed.
            var note = new Note() {
                Created = DateTime.Now,
                Title = String.Format("Upgrade note: {0} Test {1}", displayName, other == null ? "deleted" : "modified"),
                Text = String.Format("The {0} part{1} been removed from the {2} test during the upgrade process. Please re-configure this test and save the template before using it.", string.Join(" and ", reasons), reasons.Count > 1 ? "s have" : " has", displayName),
            };

            systemNotes.Add(note);
        }

        /// <summary>
        /// TrackUsePrevious inherits the last explicit selector seen, so it is judged by that one.
        /// True only when at least one explicit selector exists and each selector, explicit or
        /// inherited, is TrackChannelMapping. Example: Mapping, UsePrevious, Mapping gives true;
        /// Mapping, TrackIndex gives false; a leading UsePrevious gives false.
        /// </summary>
        static private bool UsesAllChannelMapping(XmlNode template, XmlNamespaceManager nsmgr)
        {
            const string xpath = ".//ns:TrackSelectTest/ns:SelectorType";

            string selector = null;

            foreach (var node in template.SelectNodes(xpath, nsmgr).OfType<XmlNode>())
            {
                var value = node.InnerText;
                if (value != "TrackUsePrevious")
                {
                    selector = value;
                }

                if (selector == null || selector != "TrackChannelMapping")
                {
                    return false;
                }
            }

            return selector != null;
        }

        /// <summary>
        /// True when any track selector in the template uses channel mapping.
        /// </summary>
        static private bool UsesAnyChannelMapping(XmlNode template, XmlNamespaceManager nsmgr)
        {
            const string xpath = ".//ns:TrackSelectTest/ns:SelectorType[text()='TrackChannelMapping']";

            var any = template.SelectSingleNode(xpath, nsmgr);

            return any != null;
        }

        /// <summary>
        /// Removes every channel mapping test element, nil-marked or not.
        /// </summary>
        static private void RemoveChannelMappingTest(XmlNode template, XmlNamespaceManager nsmgr)
        {
            const string xpath = ".//ns:AudioChannelMappingTest";

            foreach (var node in template.SelectNodes(xpath, nsmgr).OfType<XmlNode>())
            {
                var parent = node.ParentNode;
                parent.RemoveChild(node);
            }
        }

        /// <summary>
        /// Walks back through previous siblings while a test group's selector is TrackUsePrevious,
        /// then returns the non-nil channel mapping test of the group it stops on. Null when the
        /// walk runs past the first sibling or that group has no such test.
        /// </summary>
        static private XmlNode GetChannelMapping(XmlNode config, XmlNamespaceManager nsmgr)
        {
            const string findMap = "./ns:AudioChannelMappingTest[not(@i:nil='true')]";
            const string xpath = "./ns:TrackSelectTest/ns:SelectorType[text()='TrackUsePrevious']";

            var iter = config;

            while (iter != null && iter.SelectSingleNode(xpath, nsmgr) != null)
            {
                iter = iter.PreviousSibling;
            }

            return iter == null ? null : iter.SelectSingleNode(findMap, nsmgr);
        }

        /// <summary>
        /// Returns the group's track indexes when its mapping only references ChannelIndex 1 and
        /// the TrackIndex values strictly increase, e.g. 1, 3, 4 gives [1, 3, 4] while 2, 2 or 3, 1
        /// give null. No mapping or unparsable text also gives null.
        /// </summary>
        static private List<int> ConfigCanBeConverted(XmlNode config, XmlNamespaceManager nsmgr)
        {
            const string xpath = ".//ns:ChannelIndex[text()!='1']";

            var map = GetChannelMapping(config, nsmgr);

            if (map == null)
            {
                return null;
            }

            if (map.SelectSingleNode(xpath, nsmgr) != null)
            {
                return null;
            }

            try
            {
                // Int32.Parse throws FormatException or OverflowException on bad text; both derive
                // from SystemException and are turned into null below.
                var trackIdxs = config
                    .SelectNodes(".//ns:TrackIndex", nsmgr)
                    .OfType<XmlNode>()
                    .Select(x => Int32.Parse(x.InnerText))
                    .ToList();

                // Starting at int.MinValue lets the first index pass; each later one must be
                // larger.
                int highest = int.MinValue;
                foreach (var x in trackIdxs)
                {
                    if (x <= highest)
                        return null;

                    highest = x;
                }

                return trackIdxs;
            }
            catch (SystemException)
            {
                return null;
            }
        }

        /// <summary>
        /// Ensures JoinMonoInput exists and is true, creating it before PassInputMove when absent;
        /// with neither element present nothing changes.
        /// </summary>
        private static void SetJoinMono(XmlNode template, XmlNamespaceManager nsmgr)
        {
            var jm = template.SelectSingleNode(".//ns:OutputOptions/ns:JoinMonoInput", nsmgr);

            if (jm == null)
            {
                // insert before PassInputMove
                var temp = template.SelectSingleNode(".//ns:OutputOptions/ns:PassInputMove", nsmgr);

                if (temp == null)
                {
                    return;
                }

                jm = template.OwnerDocument.CreateNode(XmlNodeType.Element, "JoinMonoInput", template.NamespaceURI);
                jm = temp.ParentNode.InsertBefore(jm, temp);
            }

            jm.InnerText = "true";
        }

        /// <summary>
        /// Part of the version 19 step: channel mapped input is either rewritten as track selection
        /// over joined mono tracks or, when that cannot be done, reduced to plain track selection
        /// with a note asking for reconfiguration.
        /// </summary>
        private static void RemoveChannelMapping(XmlNode template, XmlNamespaceManager nsmgr, Notes systemNotes)
        {
            // No group uses mapping, so only the leftover mapping test elements are removed and no
            // note is added.
            if (!UsesAnyChannelMapping(template, nsmgr))
            {
                RemoveChannelMappingTest(template, nsmgr);
                return;
            }

            const string mapXpath = ".//ns:TrackSelectTest/ns:SelectorType[text()='TrackChannelMapping']";

            bool isCorrecting = template.SelectSingleNode(".//ns:DoCorrection[text()='true']", nsmgr) != null;
            bool isJoiningMono = template.SelectSingleNode(".//ns:OutputOptions/ns:JoinMonoInput[text()='true']", nsmgr) != null;
            var mappingNodes = template.SelectNodes(mapXpath, nsmgr).OfType<XmlNode>();
            var numMaps = mappingNodes.Count();

            // Conversion is tried only when nothing is corrected, mono joining is not yet on, each
            // effective selector is channel mapping and each mapped group passes
            // ConfigCanBeConverted; otherwise the fallback below runs.
            if (!isCorrecting && 
                !isJoiningMono && 
                UsesAllChannelMapping(template, nsmgr) && 
                mappingNodes.All(configNode => ConfigCanBeConverted(configNode.ParentNode.ParentNode, nsmgr) != null))
            {
                // Convert mapped channel(s) selection to TrackIndex and Selector values.
                // Discard test groups that have no channels selected.

                var discardedConfigs = 0;
                var partialMapChannels = 0;

                SetJoinMono(template, nsmgr);

                foreach (var configNode in mappingNodes)
                {
                    // Each group now selects by track index with Selector 1.
                    configNode.InnerText = "TrackIndex";

                    var selectorNode = configNode.ParentNode.SelectSingleNode(".//ns:Selector", nsmgr);
                    if (selectorNode != null)
                    {
                        selectorNode.InnerText = "1";
                    }

                    // SelectorType's parent is TrackSelectTest, and its parent is the test group.
                    var mappedConfigNode = configNode.ParentNode.ParentNode;
                    // Recomputed per group after its selector is changed; the walk in
                    // GetChannelMapping then stops at this group itself.
                    var trackIdxs = ConfigCanBeConverted(mappedConfigNode, nsmgr);

                    var channelNodesSets = mappedConfigNode.SelectNodes(".//ns:Channels/ns:Channel/..", nsmgr).OfType<XmlNode>();

                    foreach (var channelNodesSet in channelNodesSets)
                    {
                        // Pairs each Channel with its zero-based position, keeping only those set
                        // to true.
                        var selectedChannels = channelNodesSet
                            .SelectNodes("./ns:Channel", nsmgr)
                            .OfType<XmlNode>()
                            .Select((node, i) => Tuple.Create(node, i))
                            .Where(x => x.Item1.InnerText == "true");

                        // Position i maps to trackIdxs[i]; positions past the end of the list are
                        // dropped. Example: trackIdxs [1, 3, 4] with channels true, false, true
                        // gives tracks 1 and 4.
                        var selectedTrackIdxs = selectedChannels
                            .Where(x => x.Item2 < trackIdxs.Count)
                            .Select(x => trackIdxs[x.Item2])
                            .ToList();

                        // No surviving channel, so the element holding this Channels list is
                        // removed from its parent and counted for the warning.
                        if (!selectedTrackIdxs.Any())
                        {
                            var parent = channelNodesSet.ParentNode;
                            parent.ParentNode.RemoveChild(parent);
                            discardedConfigs++;
                        }
                        else
                        {
                            // If any selected channels did not match mapped channels then we'll subsequently generate a warning
                            if (selectedTrackIdxs.Count < selectedChannels.Count())
                            {
                                partialMapChannels++;
                            }

                            // The list is rebuilt with one Channel per track up to the highest
                            // selected, track numbers being one-based: tracks 1 and 4 give true,
                            // false, false, true.
                            var maxIdx = selectedTrackIdxs.Max();
                            channelNodesSet.RemoveAll();

                            while (channelNodesSet.ChildNodes.Count < maxIdx)
                            {
                                var idx = channelNodesSet.ChildNodes.Count;
                                var newChannel = template.OwnerDocument.CreateNode(XmlNodeType.Element, "Channel", template.NamespaceURI);
                                newChannel.InnerText = selectedTrackIdxs.Contains(idx + 1) ? "true" : "false";
                                channelNodesSet.AppendChild(newChannel);
                            }
                        }
                    }
                }

                var note = new Note()
                {
                    Created = DateTime.Now,
                    Title = "Channel Mapping removed",
                    Text = string.Format(
                        "{0} audio test group{1} in this Template were using Channel Mapped input. This feature " +
                        "has now been removed. This Template appears to expect multiple mono input tracks, and has " +
                        "been rewritten using the 'Join mono audio tracks' option in the 'General Settings' Template tab. " +
                        "Please review the new channel selection in this Template to ensure it is correct.",
                        numMaps, numMaps == 1 ? "" : "s"
                    ),
                };

                // Each warning is appended on its own line, with singular or plural wording chosen
                // from its count.
                if (discardedConfigs > 0)
                {
                    note.Text += string.Format("\nWARNING: {0} test{1} removed because no selected channels matched the mapped channels available.",
                        discardedConfigs,
                        discardedConfigs == 1 ? " was" : "s were");
                }

                if (partialMapChannels > 0)
                {
                    note.Text += string.Format("\nWARNING: {0} test{1} fewer channels selected because {2} had channels selected which were not available in the given channel map.",
                        partialMapChannels,
                        partialMapChannels == 1 ? " now has" : "s now have",
                        partialMapChannels == 1 ? "it" : "they");
                }

                systemNotes.Add(note);
                return;
            }

            // Couldn't convert, demolish everything
            foreach (var configNode in mappingNodes)
            {
                configNode.InnerText = "TrackIndex";
            }

            var demolishedNote = new Note()
            {
                Created = DateTime.Now,
                Title = "Channel Mapping removed",
                Text = string.Format(
                    "{0} audio test group{1} in this template were using Channel Mapped input. This feature " +
                    "has been removed and the audio test groups must be reconfigured. The 'Join mono audio tracks' " +
                    "option in the 'General Settings' Template tab can be used to re-create most channel mapped " +
                    "configurations.  N.B. Quameroer now supports 32-channel tracks.",
                    numMaps, numMaps == 1 ? "" : "s"),
            };

            systemNotes.Add(demolishedNote);
        }

        /// <summary>
        /// Part of the version 19 step: removes the CompositionPlaylist setting of the first IMF
        /// conformance test, with a note only when it was '0'.
        /// </summary>
        static private void RemoveImfCplTest(XmlNode template, XmlNamespaceManager nsmgr, Notes systemNotes)
        {
            var cplChecktest = template.SelectSingleNode(".//ns:ImfConformanceTest/ns:CompositionPlaylist", nsmgr);
            if (cplChecktest == null)
            {
                return;
            }

            if (cplChecktest.InnerText == "0")
            {
                var note = new Note()
                {
                    Created = DateTime.Now,
                    Title = "IMF CPL cannot be missing",
                    Text = "The IMF conformance test was configured to disallow a CPL. Quameroer now requires a CPL to be present, and this check has been removed.",
                };

                systemNotes.Add(note);
            }

            cplChecktest.ParentNode.RemoveChild(cplChecktest);
        }

        /// <summary>
        /// Part of the version 19 step: removes every FileOpenMethod element.
        /// </summary>
        static private void RemoveFileOpenMethod(XmlNode template, XmlNamespaceManager nsmgr)
        {
            const string xpath = ".//ns:FileOpenMethod";
            foreach (var node in template.SelectNodes(xpath, nsmgr).OfType<XmlNode>())
            {
                var parent = node.ParentNode;
                parent.RemoveChild(node);
            }
        }

        /// <summary>
        /// Part of the version 19 step: removes every ExternalRefMethod element.
        /// </summary>
        static private void RemoveExternalRefMethod(XmlNode template, XmlNamespaceManager nsmgr)
        {
            const string xpath = ".//ns:ExternalRefMethod";
            foreach (var node in template.SelectNodes(xpath, nsmgr).OfType<XmlNode>())
            {
                var parent = node.ParentNode;
                parent.RemoveChild(node);
            }
        }

        /// <summary>
        /// Version 19 step, run in this order: encode options, channel mapping, CPL setting, then
        /// the two obsolete method elements.
        /// </summary>
        static private void UpdateDibChanges(XmlNode template, XmlNamespaceManager nsmgr, Notes systemNotes)
        {
            UpdateOutputOptions(template, nsmgr, systemNotes);
            RemoveChannelMapping(template, nsmgr, systemNotes);
            RemoveImfCplTest(template, nsmgr, systemNotes);
            RemoveFileOpenMethod(template, nsmgr);
            RemoveExternalRefMethod(template, nsmgr);
        }

        /// <summary>
        /// Version 20 step: adds a RequiredOrAllowed choice after PercentageOfFrame in the first
        /// non-nil black frame test and moves the max time elements before RejectOnError.
        /// </summary>
        private static void UpdateBlackFrameTest(XmlNode template, XmlNamespaceManager nsmgr, Notes systemNotes)
        {
            var node = template.SelectSingleNode(
                ".//ns:VideoTests/ns:VideoTest/ns:BlackFrameTest[not(@i:nil='true')]", nsmgr);

            if (node == null)
            {
                return;
            }

            var proportionNode = node.SelectSingleNode(".//ns:PercentageOfFrame", nsmgr);
            if (proportionNode == null)
            {
                return;
            }

            var requiredOrAllowed = node.OwnerDocument.CreateNode(XmlNodeType.Element, "RequiredOrAllowed", node.NamespaceURI);
            requiredOrAllowed.InnerText = "Required";

            // A failed query counts as not enabled.
            Func<string, bool> isEnabled = element =>
            {
                try
                {
                    return node.SelectSingleNode(".//ns:" + element + "[text()='true']", nsmgr) != null;
                }
                catch (Exception)
                {
                    return false;
                }
            };

            // Range flags and max-time flags cannot both apply under the single new choice: both
            // give Required plus a note, only max time gives Allowed, anything else stays
            // Required.
            var hasBadEnableCombination = isEnabled("StartRangeEnabled") || isEnabled("EndRangeEnabled");
            var hasMaxTimeAtStartOrEnd = isEnabled("MaxTimeAtStart") || isEnabled("MaxTimeAtEnd");
            if (hasBadEnableCombination && hasMaxTimeAtStartOrEnd)
            {
                systemNotes.Add(new Note() {
                    Created = DateTime.Now,
                    Title = "Upgrade note: Black Frame Test",
                    Text = "Mutually exclusive options were previously enabled at the same time - either the 'Required' or 'Allowed' drop-down option can be used. The former is used for this upgrade. Please review this Template to ensure it is correct.",
                });
            }
            else if (hasMaxTimeAtStartOrEnd)
            {
                requiredOrAllowed.InnerText = "Allowed";
            }

            node.InsertAfter(requiredOrAllowed, proportionNode);

            // Move the MaxTimeAllowed elements and NotAtAnyOtherTime in front of RejectOnError.
            proportionNode = node.SelectSingleNode(".//ns:RejectOnError", nsmgr);
            if (proportionNode != null)
            {
                var maxTimeAllowedSecsOrFrames = node.SelectSingleNode(".//ns:MaxTimeAllowedSecsOrFrames", nsmgr);
                var maxTimeAllowed = node.SelectSingleNode(".//ns:MaxTimeAllowed", nsmgr);
                var notAtAnyOtherTime = node.SelectSingleNode(".//ns:NotAtAnyOtherTime", nsmgr);

                // Each insert goes before the one placed previously, so the final order is
                // NotAtAnyOtherTime, MaxTimeAllowed, MaxTimeAllowedSecsOrFrames, RejectOnError;
                // all three are expected to be present.
                proportionNode = node.InsertBefore(maxTimeAllowedSecsOrFrames, proportionNode);
                proportionNode = node.InsertBefore(maxTimeAllowed, proportionNode);
                node.InsertBefore(notAtAnyOtherTime, proportionNode);
            }
        }

        /// <summary>
        /// Upgrades every Template element in a templates document to format version 27 and returns
        /// the rewritten document as a new stream at position 0.
        /// </summary>
        public Stream UpgradeTemplates(Stream templatesXml)
        {
            var template = new XmlDocument();
            template.Load(templatesXml);

            var nsmgr = new XmlNamespaceManager(template.NameTable);
            nsmgr.AddNamespace("ns", nspace);
            nsmgr.AddNamespace("i", "http://www.w3.org/2001/XMLSchema-instance");

            // Each Template is upgraded on its own, so one file may mix versions.
            foreach (XmlNode tplNode in template.SelectNodes("//ns:Template", nsmgr))
            {
                var versionNode = tplNode.SelectSingleNode("./ns:Version", nsmgr);
                // A template with no Version counts as version 0 and receives every step.
                int actualVersion = 0;
                if (versionNode != null)
                {
                    // int.Parse throws on non-numeric text, ending the whole upgrade;
                    // LoadTemplatesFromFile turns that into a null result.
                    actualVersion = int.Parse(versionNode.InnerText);
                }

                var systemNotes = new Notes();

                // Newer templates get a warning note and no steps, and their Version is still set
                // to 27 below.
                if (actualVersion > 27) {
                    var futureNote = new Note() {
                        Created = DateTime.Now,
                        Title = "Template version mismatch",
                        Text = "This template was imported from a more recent version of Quameroer and the templates format has changed. Please review this template to ensure it is correct.",
                    };
                    systemNotes.Add(futureNote);
                }

                // Case N upgrades from version N to N+1, and cases run in order from the
                // template's own version; e.g. a version 24 template runs cases 24, 25 and 26. The
                // value 27 here, in the Version stamp below and in SaveTemplate has to stay the
                // same.
                while (actualVersion < 27)
                {
                    switch (actualVersion)
                    {
                        case 0:
                            DeleteVideoSeqTest(tplNode, nsmgr, systemNotes, "BlackFrameTest", "Black Frame");
                            DeleteVideoSeqTest(tplNode, nsmgr, systemNotes, "FreezeFrameTest", "Freeze Frame");
                            DeleteVideoSeqTest(tplNode, nsmgr, systemNotes, "ColourBarsTest", "Color Bars");
                            break;
                        case 1:
                            UpgradeLoudnessTest(tplNode, nsmgr);
                            break;
                        case 2:
                            UpgradeColorbarsTest(tplNode, nsmgr);
                            break;
                        case 3:
                            WarnAvcIntra(tplNode, nsmgr, systemNotes);
                            break;
                        case 4:
                            DisableDolby(tplNode, nsmgr, systemNotes);
                            break;
                        case 5:
                            UpdateHighBitDepthLevels(tplNode, nsmgr, systemNotes);
                            break;
                        case 6:
                            UpdateDropFrameTest(tplNode, nsmgr);
                            break;
                        case 7:
                            UpdateFreezeFrameEndDuration(tplNode, nsmgr);
                            break;
                        case 8:
                            IterateAudioTests(tplNode, nsmgr, MovePhaseCoherenceTest);
                            IterateAudioTests(tplNode, nsmgr, AddTruePeakCorrectionThreshold);
                            break;
                        case 9:
                            UpdatePSETest(tplNode, nsmgr);
                            break;
                        case 10:
                            UpdateAutoGenerateReportSettings(tplNode, nsmgr);
                            break;
                        case 11:
                            MoveAs11UkDppTest(tplNode, nsmgr);
                            break;
                        case 12:
                            RenameEbuR103Filter(tplNode, nsmgr);
                            break;
                        case 13:
                            MoveVideoSegmentDetectionTest(tplNode, nsmgr);
                            break;
                        case 14:
                            IterateAudioTests(tplNode, nsmgr, SplitDigitalSilenceAtStartEndTest);
                            break;
                        case 15:
                            UpdateFreezeFrameSensitivity(tplNode, nsmgr);
                            RenameEbuR103_2017(tplNode, nsmgr);
                            break;
                        case 16:
                            UpdateEnhancedSyntaxTest(tplNode, nsmgr);
                            break;
                        case 17:
                            UpdatePseMode(tplNode, nsmgr, systemNotes);
                            break;
                        case 18:
                            UpdateColorSpaceEnum(tplNode, nsmgr);
                            UpdateLayoutTests(tplNode, nsmgr);
                            break;
                        case 19:
                            UpdateDibChanges(tplNode, nsmgr, systemNotes);
                            break;
                        case 20:
                            UpdateBlackFrameTest(tplNode, nsmgr, systemNotes);
                            break;
                        case 21:
                            ReplaceFreezeFrameSensitivityWithValue(tplNode, nsmgr);
                            break;
                        case 22:
                            UpdateChannelPositions(tplNode, nsmgr);
                            UpdateMxfSpecificationIdentificationLabel(tplNode, nsmgr);
                            break;
                        case 23:
                            UpdateDigitalDropouts(tplNode, nsmgr);
                            UpdateYLevelFilterType(tplNode, nsmgr);
                            break;
                        case 24:
                            UpdatesForCustomAspectRatio(tplNode, nsmgr);
                            UpdateDigitalSilenceValue(tplNode, nsmgr);
                            UpdatePeakType(tplNode, nsmgr);
                            UpdatePSETest2(tplNode, nsmgr);
                            break;
                        case 25:
                            UpdateOperationalPatternDefaults(tplNode, nsmgr);
                            break;
                        case 26:
                            UpdateMxfPartitinonLocationEnums(tplNode, nsmgr);
                            break;
                    }

                    actualVersion++;
                }

                using (MemoryStream sw = new MemoryStream())
                {
                    // Each note gets its own XmlWriter on the shared stream with no declaration,
                    // so the stream holds a run of Note elements that can be appended as a
                    // fragment; disposing each writer flushes it before the next starts.
                    var serializer = new DataContractSerializer(typeof(Note));
                    var settings = new XmlWriterSettings() {
                        NamespaceHandling = NamespaceHandling.OmitDuplicates,
                        OmitXmlDeclaration = true
                    };

                    foreach (var note in systemNotes)
                    {
                        using (var wr = XmlWriter.Create(sw, settings))
                        {
                            serializer.WriteObject(wr, note);
                        }
                    }

                    // Rewound so the reader starts at the first note.
                    sw.Position = 0;

                    var systemNotesNode = tplNode.SelectSingleNode(".//ns:SystemNotes", nsmgr);
                    if (systemNotesNode == null)
                    {
                        // Created in the template namespace and appended last when the template
                        // has no SystemNotes element.
                        systemNotesNode = template.CreateElement("SystemNotes", nspace);
                        tplNode.AppendChild(systemNotesNode);
                    }

                    // A SystemNotes with no notes may carry i:nil, which is dropped since notes
                    // may now be added. Appending to InnerXml keeps existing notes; with no new
                    // notes the stream is empty and the content stays the same.
                    systemNotesNode.Attributes.RemoveNamedItem("i:nil");
                    systemNotesNode.InnerXml += new StreamReader(sw).ReadToEnd();
                }

                if (versionNode == null)
                {
                    versionNode = template.CreateElement("Version", nspace);
                    // Prepended so Version becomes the first child of the template.
                    tplNode.PrependChild(versionNode);
                }

                versionNode.InnerText = 27.ToString();
            }

            // The whole document, all templates included, is saved to a fresh stream rewound for
            // the deserializer.
            var ms = new MemoryStream();
            template.Save(ms);
            ms.Position = 0;

            return ms;
        }

        /// <summary>
        /// Copies a template by serializing it to memory and reading it back with the data contract
        /// serializer, so the copy shares no objects with the stored one.
        /// </summary>
        private Template DeepCopy(Template tpIn)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                DataContractSerializer dcs = new DataContractSerializer(typeof(Template));
                dcs.WriteObject(ms, tpIn);
                ms.Seek(0, System.IO.SeekOrigin.Begin);
                return dcs.ReadObject(ms) as Template;
            }
        }

        /// <summary>
        /// Opens a templates file read-only, upgrades it to the current format, and deserialises
        /// the upgraded stream into Template objects.
        /// </summary>
        private IEnumerable<Template> LoadTemplatesFromFile(string filename)
        {
            var d = new DataContractSerializer(typeof(DalleTra.Templates));
            try
            {
                using (Stream s = new FileStream(filename, FileMode.Open, FileAccess.Read))
                {
                    var us = UpgradeTemplates(s);
                    // 'as' yields null when the root is not a Templates object.
                    return d.ReadObject(us) as DalleTra.Templates;
                }
            }
            catch (Exception ex)
            {
                // Each failure, including a missing file or a bad Version, is logged and reported
                // as null; Initialise and RestoreTemplates act on that.
                VCUtils.VCUtils.LogError("Problem loading templates" + ex, new object[0]);
            }

            return null;
        }

        /// <summary>
        /// Number of system notes on a template; 0 for an unknown id, a null entry or a null notes
        /// list.
        /// </summary>
        public int GetSystemNoteCount(int templateId)
        {
            lock (templatesMtx)
            {
                Template template;

                if (_Templates.TryGetValue(templateId, out template) && template != null && template.SystemNotes != null)
                {
                    return template.SystemNotes.Count;
                }
                
                return 0;
            }
        }

        /// <summary>
        /// Number of user notes on a template; 0 for an unknown id, a null entry or a null notes
        /// list.
        /// </summary>
        public int GetUserNoteCount(int templateId)
        {
            lock (templatesMtx)
            {
                Template template;

                if (_Templates.TryGetValue(templateId, out template) && template != null && template.UserNotes != null)
                {
                    return template.UserNotes.Count;
                }

                return 0;
            }
        }

        /// <summary>
        /// Builds lightweight references with note counts under the lock; the sort by name runs
        /// afterwards on the private list.
        /// </summary>
        public IEnumerable<TemplateRef> ListTemplates()
        {
            List<TemplateRef> templates = new List<TemplateRef>();
            lock (templatesMtx)
            {
                foreach (Template t in _Templates.Values)
                {
                    TemplateRef tr = new TemplateRef(t.Id, t.Name, t.UserNotes != null ? t.UserNotes.Count : 0, t.SystemNotes != null ? t.SystemNotes.Count : 0);
                    templates.Add(tr);
                }
            }
            return templates.OrderBy(x => x.Name);
        }

        /// <summary>
        /// Values are copied to a new list inside the lock; OrderBy is deferred, so sorting happens
        /// when the caller enumerates, over that copy. The Template objects themselves are the
        /// stored ones.
        /// </summary>
        public IEnumerable<Template> GetTemplates()
        {
            lock (templatesMtx)
            {
                return new List<Template>(_Templates.Values).OrderBy(x => x.Name);
            }
        }

        /// <summary>
        /// Returns the stored object itself, not a copy, or null for an unknown id.
        /// </summary>
        public Template GetTemplate(int id)
        {
            Template template = null;
            lock (templatesMtx)
            {
                _Templates.TryGetValue(id, out template);
            }
            return template;
        }

        /// <summary>
        /// Builds a template with default output options, then under the lock gives it the next id
        /// and the first free 'New Template' name and saves it, which rewrites the file.
        /// </summary>
        public Template NewTemplate()
        {
            Template template = new Template();

            template.OutputOptions = new OutputOptionsType
            {
                Priority = PriorityType.LowestImpact,
                AggregateAlerts = true,
                AggregationNumber = 20,
                DisablePosterFrame = false,
                PosterFrameDelay = 0,
                VideoCorrectedSuffix = "_vidcorr",
                VideoCorrectedDate = true,
                VideoCorrectedTime = true,
                AudioCorrectedSuffix = "_audcorr",
                AudioCorrectedDate = true,
                AudioCorrectedTime = true,
                BothCorrectedSuffix = "_vidaudcorr",
                BothCorrectedDate = true,
                BothCorrectedTime = true,
                NoneCorrectedSuffix = "_nocorr",
                NoneCorrectedDate = true,
                NoneCorrectedTime = true,
                EncodeOptions = EncodeOptionsType.ReEncode,
                CorrectionAlgorithm = CorrectionAlgorithm.Patent,
                JoinMonoInput = true
            };

            lock (templatesMtx)
            {
                // Id and name are chosen inside the lock so two callers cannot get the same id or
                // name.
                template.Id = _nextTemplateId++;
                template.Name = DoNewTemplateName();
                SaveTemplate(template);
            }

            return template;
        }

        /// <summary>
        /// Duplicates a template under a new id and a ' copy' name, saves it and returns the new
        /// id.
        /// </summary>
        public int CopyTemplate(int id)
        {
            Template newTemplate = null;
            lock (templatesMtx)
            {
                if (_Templates.TryGetValue(id, out newTemplate))
                {
                    // A deep copy, so later edits to the copy do not reach the source.
                    newTemplate = DeepCopy(newTemplate);
                }
                // Throws a FaultException when the id is unknown or the copy came back with a
                // different id.
                if (newTemplate == null || newTemplate.Id != id)
                {
                    throw new FaultException(new FaultReason(String.Format("Template ID {0} not found", id)), new FaultCode("Template not found"));
                }
                newTemplate.Id = _nextTemplateId++;
                // A null name is copied as 'Template copy'.
                newTemplate.Name = DoSuffix(newTemplate.Name ?? "Template");
                SaveTemplate(newTemplate);
            }
            return newTemplate.Id;
        }

        /// <summary>
        /// Strips an existing ' copy' or ' copy N' ending, then tries ' copy', ' copy 2', ' copy 3'
        /// and so on until no template has that name. Example: copying 'Promo copy' when 'Promo
        /// copy' and 'Promo copy 2' exist gives 'Promo copy 3'. Called under the lock.
        /// </summary>
        private string DoSuffix(string name)
        {
            name = System.Text.RegularExpressions.Regex.Replace(name, " copy( [0-9]+)?$", string.Empty);

            int i = 1;
            const string origSuffix = " copy";
            string suffixNum = origSuffix;
            do
            {
                if (i > 1)
                {
                    suffixNum = origSuffix + " " + i;
                }
                i++;
            }
            while (_Templates.Values.Any(x => x.Name == name + suffixNum));
            return name + suffixNum;
        }

        /// <summary>
        /// Tries 'New Template', then 'New Template 2', 'New Template 3' and so on, returning the
        /// first name not in use; called under the lock.
        /// </summary>
        private string DoNewTemplateName()
        {
            var name = "New Template";
            int i = 1;
            string suffix = "";
            do
            {
                if (i > 1)
                {
                    suffix = " " + i.ToString();
                }
                i++;
            }
            while (_Templates.Values.Any(x => x.Name == name + suffix));
            return name + suffix;
        }

        /// <summary>
        /// Rewrites the file only when an entry was removed; unknown ids are ignored.
        /// </summary>
        public void DeleteTemplate(int id)
        {
            lock (templatesMtx)
            {
                if (_Templates.Remove(id))
                {
                    SaveTemplatesFile();
                }
            }
        }

        /// <summary>
        /// Writes all templates, sorted by name, as indented XML over the main file. Failures are
        /// logged, not thrown, so the in-memory change stays even when the file was not written.
        /// Callers hold the lock.
        /// </summary>
        private void SaveTemplatesFile()
        {
            DataContractSerializer d = new DataContractSerializer(typeof(DalleTra.Templates));
            XmlWriterSettings wrSettings = new XmlWriterSettings() { Indent = true };
            try
            {
                using (XmlWriter wr = XmlWriter.Create(templateFileName, wrSettings))
                {
                    d.WriteObject(wr, new DalleTra.Templates(_Templates.Values.OrderBy(x => x.Name).ToList()));
                }
            }
            catch (Exception ex)
            {
                VCUtils.VCUtils.LogError("Problem writing templates: " + ex, new object[0]);
            }
        }

        /// <summary>
        /// Saves with the duplicate-name check on.
        /// </summary>
        private void SaveTemplate(Template modified)
        {
            SaveTemplate(modified, false);
        }

        /// <summary>
        /// Stores a template under its own id, replacing any entry with that id, and rewrites the
        /// file. Throws a FaultException for a null template, a null name, or a name another
        /// template already uses unless duplicates are allowed.
        /// </summary>
        public void SaveTemplate(Template modified, bool allowDuplicateNames)
        {
            if (modified == null)
            {
                throw new FaultException(new FaultReason("null template"));
            }

            if (modified.Name == null)
            {
                throw new FaultException(new FaultReason("null template name"));
            }

            lock (templatesMtx)
            {
                // The template's own id is excluded from the check, so re-saving under an
                // unchanged name passes.
                if (!allowDuplicateNames && IsTemplateNameTaken(modified.Name, modified.Id))
                {
                    throw new FaultException(new FaultReason("A Template with this name already exists"), new FaultCode("Duplicate Template name error"));
                }
                // Stamped with the current format version so the next load runs no upgrade steps
                // on it.
                modified.Version = 27;
                // Remove then Add acts as insert-or-replace for new and existing ids.
                _Templates.Remove(modified.Id);
                _Templates.Add(modified.Id, modified);
                SaveTemplatesFile();
            }
        }

        /// <summary>
        /// True when a template with a different id already has this exact name; comparison is
        /// case-sensitive.
        /// </summary>
        private bool IsTemplateNameTaken(string name, int exceptId)
        {
            return _Templates.Values.Where(x => x.Id != exceptId).Any(x => x.Name == name);
        }

        /// <summary>
        /// True when any template has this exact name, including the one being saved.
        /// </summary>
        private bool IsTemplateNameTaken(string name)
        {
            return _Templates.Values.Any(x => x.Name == name);
        }

        /// <summary>
        /// Saves a template as a new entry, overwriting whatever id it carried; throws a
        /// FaultException when its name is already used.
        /// </summary>
        public Template SaveTemplateAsNew(Template template)
        {
            lock (templatesMtx)
            {
                if (IsTemplateNameTaken(template.Name))
                {
                    throw new FaultException(new FaultReason("A Template with this name already exists"), new FaultCode("Duplicate Template name error"));
                }

                // NewTemplate reserves an id by saving a placeholder; SaveTemplate then replaces
                // that placeholder under the same id, so the file is written twice. The
                // placeholder's name does not clash because the name check skips the same id.
                var newTemplate = NewTemplate();
                template.Id = newTemplate.Id;
                SaveTemplate(template);
                return template;
            }
        }

        /// <summary>
        /// Replaces every template with those loaded and upgraded from another file, then writes
        /// them to the main file.
        /// </summary>
        public void RestoreTemplates(string templatesFile)
        {
            if (templatesFile == null)
            {
                throw new FaultException(new FaultReason("templatesFile must be specified"), new FaultCode("Template restore error"));
            }
            lock (templatesMtx)
            {
                var templates = LoadTemplatesFromFile(templatesFile);
                // A load failure and an empty file both raise this fault, and the current
                // templates stay as they were.
                if (templates == null || templates.Count() == 0)
                {
                    throw new FaultException(new FaultReason("File contained no Templates"), new FaultCode("Template restore error"));
                }
                _Templates.Clear();
                foreach (Template template in templates)
                {
                    _Templates[template.Id] = template;
                }
                // Max needs a non-empty set, which the check above guarantees.
                _nextTemplateId = _Templates.Keys.Max() + 1;
                SaveTemplatesFile();
            }
        }

        /// <summary>
        /// Copies the main file as it stands on disk to templates-backup-&lt;dateTime&gt;.xml in
        /// the given directory; File.Copy throws if that file already exists. Holding the lock
        /// keeps a save from rewriting the source during the copy.
        /// </summary>
        public void BackupTemplates(string directory, string dateTime)
        {
            string filename = Path.Combine(directory, "templates-backup-" + dateTime + ".xml");
            lock (templatesMtx)
            {
                File.Copy(templateFileName, filename);
            }
        }
    }
}
