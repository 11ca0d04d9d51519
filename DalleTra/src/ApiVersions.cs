using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.IO;

namespace DalleTra
{
    // Take an XML Schema document, and return a transformed version:
    using XmlTrans = Func<XmlDocument,XmlDocument>;

    /*
    Within the ApiVersions class, there is a static member named versions,
    which holds an ordered map from API version number to XML tranformation
    rules when converting between each API version. These rules are held in
    tuples, so that elements that existed in previous versions can be added
    back (appear on a request), while new elements can be discarded (no
    longer appear on a response). The entry for an API version of 0 is given
    null conversion rules, since there is no older API version to convert to.

    To introduce backwards compatibility for a new version of the API, carry
    out the following steps, using API version #123 as an example;

    1. create a new entry on the ApiVersions.versions dictionary:

        private static SortedDictionary<int, Version> versions = new SortedDictionary... {
            { 122, new Version(req: null, res: Xsl("<XSL HERE>")) },
         +  { 123, new Version(req: null, res: null) },
        };

    2. edit the (123, Version...) entry; the req argument is the request
       transformation (used if an old client calls a newer API), and the
       res argument is the response transformation (used if a new server
       returns results to an old client):

         - { 123, new Version(req: null, res: null) },
         + { 123, new Version(req: null, res: Xsl("<XSL HERE>")) },

    3. add <XSL HERE> so that it downgrades responses from the new API
       (which contain new data structures) into the old API (which don't know
       about the newer data structures):

       a) to update an existing element:

            <xsl:template match='Erase/This/Tag'>
                <ChangeTo>
                    <Something>Else</Something>
                </ChangeTo>
            </xsl:template>

       b) to remove an already-seen element (by supplying no replacement):

            <xsl:template match='NewData/That/WontBeSentTo/OldAPI' />
    */
    public class ApiVersions
    {
        /// <summary>
        /// Keys of a SortedDictionary enumerate in ascending order, so callers see versions from 0
        /// up to the newest entry.
        /// </summary>
        public static IEnumerable<int> AllVersions { get { return versions.Keys; } }

        /// <summary>
        /// Collects request transforms for every version newer than the client's, oldest first, so
        /// an old request is lifted one step at a time. All req entries are currently null, so this
        /// returns null and requests pass through unchanged.
        /// </summary>
        public static XmlTrans RequestXform(int version)
        {
            // Only entries above the client's version apply; a client already on the newest
            // version gets no transforms at all.
            var xforms = versions
                .Where(x => x.Key > version && x.Value != null)
                .Select(x => x.Value.Item1)
                .Where(x => x != null)
                .ToList();
            // Returning null rather than an identity function lets the inspector skip serialising
            // the message altogether.
            if (xforms.Any()) {
                // Each step's output document feeds the next; with transforms for 2 and 3, the
                // result is fn3(fn2(x)).
                return x => xforms.Aggregate(x, (doc, fn) => fn(doc));
            } else return null;
        }

        /// <summary>
        /// Builds the response downgrade for a client on the given version. For a client on 8, the
        /// res entries of 11, 10 and 9 run in that order, so each stylesheet sees the shape its own
        /// version produced.
        /// </summary>
        public static XmlTrans ResponseXForm(int version)
        {
            // Same selection as the request side, but reversed below, because downgrading has to
            // peel off the newest changes first.
            var xforms = versions
                .Where(x => x.Key > version && x.Value != null)
                .Select(x => x.Value.Item2)
                .Where(x => x != null)
                .Reverse()
                .ToList();
            // Null means the client is current, or no newer version changes responses.
            if (xforms.Any()) {
                return x => xforms.Aggregate(x, (doc, fn) => fn(doc));
            } else return null;
        }

        // The dictionary holds an entry for each supported API version, with
        // tuples containting XSL which can downgrade a response from newer
        // APIs to the expected one:
        private static SortedDictionary<int, Version> versions = new SortedDictionary<int, Version>
        {
            { 0, new Version(req: null, res: null) },
            { 1, new Version(req: null, res: Xsl(@"
                <!-- MovingFiles is new; replace with Processing: -->
                <xsl:template match='v:GetTaskResult/v:Status[text()=""MovingFiles""]'>
                    <xsl:copy>Processing</xsl:copy>
                </xsl:template>
                <!-- Downgrade newer H.264 profiles: -->
                <xsl:template match='v:CodecProfileEnum[text()=""H264High10Intra""]'>
                    <xsl:copy>H264High10</xsl:copy>
                </xsl:template>
                <xsl:template match='v:CodecProfileEnum[text()=""H264High422Intra""]'>
                    <xsl:copy>H264High422</xsl:copy>
                </xsl:template>
                <xsl:template match='v:CodecProfileEnum[text()=""H264High444Intra""]'>
                    <xsl:copy>H264High444</xsl:copy>
                </xsl:template>
                <!-- Remove Generic MXF tests: -->
                <xsl:template match='v:MxfTest' />
                <!-- Remove TemplateRef note counts: -->
                <xsl:template match='v:TemplateRef/v:UserNoteCount' />
                <xsl:template match='v:TemplateRef/v:SystemNoteCount' />
                <!-- Remove fields relating to Alert Notes: -->
                <xsl:template match='v:TaskAlert/v:OriginalLevel' />
                <xsl:template match='v:TaskAlert/v:ReviewAudit' />
            ")) },
            { 2, new Version(req: null, res: Xsl(@"
                <!-- Remove new PAYG elements: -->
                <xsl:template match='v:FileHash' />
                <xsl:template match='v:PayAsYouGoUnitCost' />
            ")) },
            { 3, new Version(req: null, res: Xsl(@"
                <xsl:template match='v:MxfMetadata/v:As11/v:Segments' />
            ")) },
            { 4, new Version(req: null, res: Xsl(@"
                <xsl:template match='v:ColorSpace' />
                <xsl:template match='v:ColorSpaceEnum' />
            ")) },
            { 5, new Version(req: null, res: Xsl(@"
                <!-- H264 Level 5.2 not previously recognised: -->
                <xsl:template match='v:CodecLevelEnum[text()=""H264Level52""]'>
                    <xsl:copy>VideoLevelNone</xsl:copy>
                </xsl:template>
            ")) },
            { 6, new Version(req: null, res: Xsl(@"
                <xsl:template match='v:GetTaskResult/v:ReviewAudit'>
                    <xsl:copy-of select='.'/>
                    <!-- Add new node -->
                    <xsl:element name='v:PayAsYouGoUnitCost'>
                        <xsl:attribute name='i:nil'>true</xsl:attribute>
                    </xsl:element>
                </xsl:template>
                <xsl:template match='v:CodecLevelEnum[starts-with(.,""HevcLevel"")]'>
                    <xsl:copy>VideoLevelNone</xsl:copy>
                </xsl:template>
                <xsl:template match='v:CodecProfileEnum[starts-with(.,""Hevc"")]'>
                    <xsl:copy>VideoProfileNone</xsl:copy>
                </xsl:template>
                <xsl:template match='v:TransferFunction' />
                <xsl:template match='v:TransferFunctionEnum' />
            ")) },
            { 7, new Version(req: null, res: Xsl(@"
                <!-- Remove DropboxId: -->
                <xsl:template match='v:Task/v:DropboxId' />
                <xsl:template match='v:GetTaskResult/v:DropboxId' />
                <!-- Remove ExcludeFilenameGlob: -->
                <xsl:template match='v:Dropbox/v:ExcludeFilenameGlob' />
                <xsl:template match='v:AddDropbox/v:ExcludeFilenameGlob' />
                <xsl:template match='v:GetDropboxResult/v:ExcludeFilenameGlob' />
                <xsl:template match='v:ColorSpaceEnum[text()=""CSUnknown""]'>
                    <xsl:copy>CSAuto</xsl:copy>
                </xsl:template>
            ")) },
            { 8, new Version(req: null, res: Xsl(@"
                <xsl:template match='v:CodecProfileEnum[text()=""ProRes4444Xq""]'>
                    <xsl:copy>VideoProfileNone</xsl:copy>
                </xsl:template>
            ")) },
            { 9, new Version(req: null, res: Xsl(@"
                <!-- Remove LocationName: -->
                <xsl:template match='v:TaskAlert/v:LocationName' />

                <!-- Warn is new; replace with Error: -->
                <xsl:template match='v:GetDropboxResult/v:Status[text()=""Warn""]'>
                    <xsl:copy>Error</xsl:copy>
                </xsl:template>

                <!-- Replace SWITCH_FLAGS with XML: -->
                <xsl:template match='v:WriteReport/v:Format[text()=""SWITCH_FLAGS""]'>
                    <xsl:copy>XML</xsl:copy>
                </xsl:template>
                <xsl:template match='v:WriteReport2/v:Format[text()=""SWITCH_FLAGS""]'>
                    <xsl:copy>XML</xsl:copy>
                </xsl:template>
                <xsl:template match='v:EmailReport2/v:Format[text()=""SWITCH_FLAGS""]'>
                    <xsl:copy>XML</xsl:copy>
                </xsl:template>

            ")) },
            { 10, new Version(req: null, res: Xsl(@"
                <xsl:template match='v:ColorSpaceType[text()=""CSBT470""]'>
                    <xsl:copy>CSUnknown</xsl:copy>
                </xsl:template>
                <xsl:template match='v:ColorSpaceType[text()=""CSST420M""]'>
                    <xsl:copy>CSUnknown</xsl:copy>
                </xsl:template>
                <xsl:template match='v:ColorSpaceType[text()=""CSST428""]'>
                    <xsl:copy>CSUnknown</xsl:copy>
                </xsl:template>
                <xsl:template match='v:TransferFunctionType[text()=""TFBT470""]'>
                    <xsl:copy>TFUnknown</xsl:copy>
                </xsl:template>
                <xsl:template match='v:TransferFunctionType[text()=""TFST240M""]'>
                    <xsl:copy>TFUnknown</xsl:copy>
                </xsl:template>
                <xsl:template match='v:TransferFunctionType[text()=""TFLINEAR""]'>
                    <xsl:copy>TFUnknown</xsl:copy>
                </xsl:template>
                <xsl:template match='v:TransferFunctionType[text()=""TFLOG100""]'>
                    <xsl:copy>TFUnknown</xsl:copy>
                </xsl:template>
                <xsl:template match='v:TransferFunctionType[text()=""TFLOG316""]'>
                    <xsl:copy>TFUnknown</xsl:copy>
                </xsl:template>
                <xsl:template match='v:TransferFunctionType[text()=""TFIEC61966""]'>
                    <xsl:copy>TFUnknown</xsl:copy>
                </xsl:template>
                <xsl:template match='v:TransferFunctionType[text()=""TFBT1361""]'>
                    <xsl:copy>TFUnknown</xsl:copy>
                </xsl:template>
                <xsl:template match='v:TransferFunctionType[text()=""TFBT2020""]'>
                    <xsl:copy>TFUnknown</xsl:copy>
                </xsl:template>
                <xsl:template match='v:TransferFunctionType[text()=""TFST428""]'>
                    <xsl:copy>TFUnknown</xsl:copy>
                </xsl:template>
                <xsl:template match='v:ColorPrimaries' />
                <xsl:template match='v:ColorPrimariesEnum' />
                <xsl:template match='v:MatrixCoefficients' />
                <xsl:template match='v:MatrixCoefficientsEnum' />
            ")) },
            { 11, new Version(req: null, res: Xsl(@"
                <xsl:template match='v:FlashTest/v:UseLegacyStandard' />
            ")) },
        };

        // Because the stylesheets being returned contain some commonly-used
        // useful templates, generate them from specialised XML substrings:
        private static XmlTrans Xsl(string xsl)
        {
            // Compiled once when the versions table is built, then reused by every message through
            // the closure below.
            var xslt = new XslCompiledTransform();
            // The fragment is only a set of templates; WrapXsl supplies the stylesheet element,
            // namespace prefixes and identity template it needs to load.
            xslt.Load(new XmlTextReader(new StringReader(WrapXsl(xsl))));
            
            // Each call writes into a new document, so the input document is never altered.
            return x => {
                XmlDocument doc = new XmlDocument();
                // The writer has to be disposed before the document is returned, otherwise the
                // output may be incomplete.
                using (XmlWriter writer = doc.CreateNavigator().AppendChild()) {
                    xslt.Transform(new XmlNodeReader(x), writer);
                }
                return doc;
            };
        }

        // Normally we want to match templates on everything, but occasionally
        // we need an exception for a singular field just being removed:
        private static string WrapXsl(string x, bool copyDefault=true)
        {
            // Identity template: copies every attribute and node unchanged unless a more specific
            // template matches. Without it, XSLT's built-in rules would emit only text.
            string copy = copyDefault ? @"<xsl:template match='@*|node()'>
                <xsl:copy><xsl:apply-templates select='@*|node()'/></xsl:copy>
                </xsl:template>" : "";
            // Templates go before the identity copy. The v prefix is the data contract namespace
            // used by the fragments, and i lets a fragment emit i:nil attributes.
            return string.Format(@"<?xml version='1.0' ?>
            <xsl:stylesheet version='1.0'
                xmlns:xsl='http://www.w3.org/1999/XSL/Transform'
                xmlns:v='http://www.quamero.com/services'
                xmlns:i='http://www.w3.org/2001/XMLSchema-instance'>
                {0}{1}
            </xsl:stylesheet>", x, copy);
        }
    }
}
