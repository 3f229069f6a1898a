// Stand-in browser engine for System.Windows.Forms.WebBrowser under Mono, which has none on these
// machines. Mono loads this assembly (mono-webkit) when MONO_BROWSER_ENGINE=webkit. It renders
// nothing: Go fetches the page with WebClient (so http_proxy can point it at the site stand-in),
// parses it with HtmlAgilityPack, hands out the DOM and raises LoadFinished on the UI thread, with
// an empty document when the fetch fails. Only what WinForms and the program call does real work.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using HtmlAgilityPack;
using Mono.WebBrowser;
using Mono.WebBrowser.DOM;

#pragma warning disable 67

namespace Mono.WebKit
{
    public class WebBrowser : IWebBrowser, INavigation
    {
        Element document;

        /// <summary>
        /// Always returns true without creating any view to draw in, whereas a real engine sets up
        /// its rendering surface here.
        /// </summary>
        public bool Load(IntPtr handle, int width, int height) { return true; }
        public IDocument Document { get { return document; } }
        public INavigation Navigation { get { return this; } }

        public void Go(string url) { Go(url, LoadFlags.None); }

        public void Go(string url, LoadFlags flags)
        {
            SynchronizationContext ui = SynchronizationContext.Current;
            ThreadPool.QueueUserWorkItem(delegate
            {
                HtmlDocument html = new HtmlDocument();
                try
                {
                    using (WebClient client = new WebClient())
                    {
                        html.LoadHtml(client.DownloadString(url));
                    }
                }
                catch (System.Exception)
                {
                    // 404 or no connection: an empty document, as a browser shows an error page
                }
                ui.Post(delegate
                {
                    document = new Element(html.DocumentNode, new Dictionary<HtmlNode, Element>());
                    LoadFinished?.Invoke(this, new LoadFinishedEventArgs(url));
                }, null);
            });
        }

        public bool Initialized { get { return true; } }
        public IWindow Window { get { return null; } }
        public bool Offline { get; set; }
        public void Activate() { }
        public void Deactivate() { }
        /// <summary>
        /// Runs no script, and Go fetches only the raw HTML, so content that a page builds by
        /// script never appears here, unlike in a real browser.
        /// </summary>
        public void ExecuteScript(string script) { }
        public void FocusIn(FocusOption focus) { }
        public void FocusOut() { }
        public void Render(byte[] data) { }
        public void Render(string html) { }
        public void Render(string html, string uri, string contentType) { }
        public void Resize(int width, int height) { }
        public void Shutdown() { }
        /// <summary>
        /// Back and Forward never move and return false, and HistoryCount stays 0, because no
        /// history is kept; a real engine steps through visited pages.
        /// </summary>
        public bool Back() { return false; }
        public bool Forward() { return false; }
        public void Go(int index) { }
        public void Go(int index, bool relative) { }
        public void Home() { }
        public void Reload() { }
        public void Reload(ReloadOption option) { }
        /// <summary>
        /// Stop cancels nothing here: a fetch already queued by Go still finishes and raises
        /// LoadFinished.
        /// </summary>
        public void Stop() { }
        public bool CanGoBack { get { return false; } }
        public bool CanGoForward { get { return false; } }
        public int HistoryCount { get { return 0; } }

        public event AlertEventHandler Alert;
        public event ContextMenuEventHandler ContextMenuShown;
        public event CreateNewWindowEventHandler CreateNewWindow;
        public event EventHandler Focus;
        public event NodeEventHandler KeyDown;
        public event NodeEventHandler KeyPress;
        public event NodeEventHandler KeyUp;
        public event LoadCommitedEventHandler LoadCommited;
        public event LoadFinishedEventHandler LoadFinished;
        public event LoadStartedEventHandler LoadStarted;
        public event NodeEventHandler MouseClick;
        public event NodeEventHandler MouseDoubleClick;
        public event NodeEventHandler MouseDown;
        public event NodeEventHandler MouseEnter;
        public event NodeEventHandler MouseLeave;
        public event NodeEventHandler MouseMove;
        public event NodeEventHandler MouseUp;
        public event NavigationRequestedEventHandler NavigationRequested;
        public event ProgressChangedEventHandler ProgressChanged;
        public event SecurityChangedEventHandler SecurityChanged;
        public event StatusChangedEventHandler StatusChanged;
    }

    /// <summary>
    /// A parsed node, as the document or as one of its elements; one wrapper per node, so that
    /// HtmlElement's == (which calls Equals) holds.
    /// </summary>
    class Element : IDocument, IElement
    {
        readonly HtmlNode node;
        readonly Dictionary<HtmlNode, Element> wrappers;

        public Element(HtmlNode node, Dictionary<HtmlNode, Element> wrappers)
        {
            this.node = node;
            this.wrappers = wrappers;
            wrappers[node] = this;
        }

        Element Wrap(HtmlNode n)
        {
            Element e;
            return wrappers.TryGetValue(n, out e) ? e : new Element(n, wrappers);
        }

        Elements Collect(IEnumerable<HtmlNode> nodes)
        {
            Elements list = new Elements();
            foreach (HtmlNode n in nodes.Where(n => n.NodeType == HtmlNodeType.Element))
            {
                list.Add(Wrap(n));
            }
            return list;
        }

        public IElementCollection GetElementsByTagName(string id)
        {
            return Collect(node.Descendants().Where(n => string.Equals(n.Name, id, StringComparison.OrdinalIgnoreCase)));
        }

        public IElementCollection Children { get { return Collect(node.ChildNodes); } }

        public string GetAttribute(string name)
        {
            // as IE: ClassName is the class attribute, names are case-insensitive, "" when absent
            name = name.Equals("ClassName", StringComparison.OrdinalIgnoreCase) ? "class" : name.ToLowerInvariant();
            return HtmlEntity.DeEntitize(node.GetAttributeValue(name, ""));
        }

        /// <summary>
        /// Always false, even when GetAttribute finds a value; a DOM element reports whether the
        /// attribute is present.
        /// </summary>
        public bool HasAttribute(string name) { return false; }

        public string InnerText
        {
            get { return Regex.Replace(HtmlEntity.DeEntitize(node.InnerText), @"\s+", " ").Trim(); }
            // Setting InnerText is ignored, unlike the DOM, where it replaces the element's
            // content.
            set { }
        }

        public string TagName { get { return node.Name; } }
        public string InnerHTML { get; set; }
        public string OuterHTML { get; set; }
        public string OuterText { get; set; }
        public IElement Body { get { return null; } }
        public IElement DocumentElement { get { return null; } }
        public IElementCollection All { get { return null; } }
        /// <summary>
        /// Parent is null for every node, and Body, DocumentElement and GetElementById also give
        /// null, where a real document returns those elements.
        /// </summary>
        public INode Parent { get { return null; } }
        public IDocument Owner { get { return null; } }
        public string LocalName { get { return node.Name; } }
        public NodeType Type { get { return NodeType.Element; } }

        public IElement AppendChild(IElement child) { return null; }
        public INode AppendChild(INode child) { return null; }
        public void Blur() { }
        public void Focus() { }
        public void ScrollIntoView(bool alignWithTop) { }
        public void SetAttribute(string name, string value) { }
        public int ClientHeight { get { return 0; } }
        public int ClientWidth { get { return 0; } }
        public Stream ContentStream { get { return null; } }
        public bool Disabled { get; set; }
        public int OffsetHeight { get { return 0; } }
        public int OffsetLeft { get { return 0; } }
        public IElement OffsetParent { get { return null; } }
        public int OffsetTop { get { return 0; } }
        public int OffsetWidth { get { return 0; } }
        public int ScrollHeight { get { return 0; } }
        public int ScrollLeft { get; set; }
        public int ScrollTop { get; set; }
        public int ScrollWidth { get { return 0; } }
        public string Style { get; set; }
        public int TabIndex { get; set; }

        public IAttribute CreateAttribute(string name) { return null; }
        public IElement CreateElement(string tagName) { return null; }
        public IElement GetElement(int x, int y) { return null; }
        public IElement GetElementById(string id) { return null; }
        public string InvokeScript(string script) { return null; }
        public void Write(string text) { }
        public IElement Active { get { return null; } }
        public string ActiveLinkColor { get; set; }
        public IElementCollection Anchors { get { return null; } }
        public IElementCollection Applets { get { return null; } }
        public string BackColor { get; set; }
        public string Background { get; set; }
        public string Charset { get; set; }
        public string Cookie { get; set; }
        public IDocumentType DocType { get { return null; } }
        public string Domain { get { return ""; } }
        public string ForeColor { get; set; }
        public IElementCollection Forms { get { return null; } }
        public IElementCollection Images { get { return null; } }
        public IDOMImplementation Implementation { get { return null; } }
        public string LinkColor { get; set; }
        public IElementCollection Links { get { return null; } }
        public IStylesheetList Stylesheets { get { return null; } }
        public string Title { get; set; }
        public string Url { get { return ""; } }
        public string VisitedLinkColor { get; set; }
        public IWindow Window { get { return null; } }

        public void AttachEventHandler(string eventName, Delegate handler) { }
        public void AttachEventHandler(string eventName, EventHandler handler) { }
        public void DetachEventHandler(string eventName, Delegate handler) { }
        public void DetachEventHandler(string eventName, EventHandler handler) { }
        public void FireEvent(string eventName) { }
        public INode InsertBefore(INode newChild, INode refChild) { return null; }
        public INode RemoveChild(INode child) { return null; }
        public INode ReplaceChild(INode newChild, INode oldChild) { return null; }
        public IntPtr AccessibleObject { get { return IntPtr.Zero; } }
        public IAttributeCollection Attributes { get { return null; } }
        public INodeList ChildNodes { get { return null; } }
        public INode FirstChild { get { return null; } }
        public INode LastChild { get { return null; } }
        public INode Next { get { return null; } }
        public INode Previous { get { return null; } }
        public string Value { get; set; }

        public event EventHandler LoadStopped;
        public event NodeEventHandler Click;
        public event NodeEventHandler DoubleClick;
        public event NodeEventHandler KeyDown;
        public event NodeEventHandler KeyPress;
        public event NodeEventHandler KeyUp;
        public event NodeEventHandler MouseDown;
        public event NodeEventHandler MouseEnter;
        public event NodeEventHandler MouseLeave;
        public event NodeEventHandler MouseMove;
        public event NodeEventHandler MouseOver;
        public event NodeEventHandler MouseUp;
        public event NodeEventHandler OnBlur;
        public event NodeEventHandler OnFocus;
    }

    class Elements : ArrayList, IElementCollection
    {
        public new IElement this[int index]
        {
            get { return index >= 0 && index < Count ? (IElement)base[index] : null; }
            set { base[index] = value; }
        }

        INode INodeList.this[int index]
        {
            get { return this[index]; }
            set { base[index] = value; }
        }
    }
}
