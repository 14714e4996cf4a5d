/*
 * Exports a product's memory as ten XML page files, one for each group of sixteen memory
 * locations. Save loops over the pages and builds a fresh XmlDocument for each one. Its root page
 * element declares a 3-by-6 grid and holds eighteen button components. The private builders create
 * detached elements from that document, and their callers attach them. Each button embeds an image
 * picked by index from a static table of hex strings. When a location holds data, its button also
 * gets actions that send that data on press and write to a port on release; one extra button per
 * page raises an event instead.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.IO;

namespace PrisaTia
{
    /// <summary>
    /// Holds only static members: a builder for each XML fragment plus the Save entry point, with
    /// the image table as the one piece of shared, read-only data.
    /// </summary>
    class SaveToProgress
    {
        /// <summary>
        /// The private constructor stops callers from creating instances, so the class is used only
        /// through its static Save method.
        /// </summary>
        private SaveToProgress()
        {
        }

        /// <summary>
        /// Creates every node from the given document so the caller can append the result into that
        /// same document. XmlNode.AppendChild rejects a node created by a different document. Each
        /// call returns a new properties element, since a node can have only one parent.
        /// </summary>
        private static XmlElement Properties(XmlDocument xml, UInt32 borderstyle, UInt32 height, UInt32 left, UInt32 top, UInt32 width, UInt32? columns, UInt32? rows)
        {
            XmlElement properties = xml.CreateElement("properties");

            // The five fixed children always appear in this order: borderstyle, height, left, top,
            // width. Each stores its number as decimal text in a value attribute, so height 100
            // becomes value="100".
            XmlElement xml_borderstyle = xml.CreateElement("borderstyle");
            XmlAttribute value_borderstyle = xml.CreateAttribute("value");
            value_borderstyle.Value = Convert.ToString(borderstyle, 10);
            xml_borderstyle.Attributes.Append(value_borderstyle);
            properties.AppendChild(xml_borderstyle);

            XmlElement xml_height = xml.CreateElement("height");
            XmlAttribute value_height = xml.CreateAttribute("value");
            value_height.Value = Convert.ToString(height, 10);
            xml_height.Attributes.Append(value_height);
            properties.AppendChild(xml_height);

            XmlElement xml_left = xml.CreateElement("left");
            XmlAttribute value_left = xml.CreateAttribute("value");
            value_left.Value = Convert.ToString(left, 10);
            xml_left.Attributes.Append(value_left);
            properties.AppendChild(xml_left);

            XmlElement xml_top = xml.CreateElement("top");
            XmlAttribute value_top = xml.CreateAttribute("value");
            value_top.Value = Convert.ToString(top, 10);
            xml_top.Attributes.Append(value_top);
            properties.AppendChild(xml_top);

            XmlElement xml_width = xml.CreateElement("width");
            XmlAttribute value_width = xml.CreateAttribute("value");
            value_width.Value = Convert.ToString(width, 10);
            xml_width.Attributes.Append(value_width);
            properties.AppendChild(xml_width);

            // columns and rows are optional. A null value leaves the element out, while zero is
            // still written as value="0". Only the page root passes numbers here (3 and 6);
            // buttons and images pass null for both.
            if (columns != null)
            {
                XmlElement xml_columns = xml.CreateElement("columns");
                XmlAttribute value_columns = xml.CreateAttribute("value");
                value_columns.Value = Convert.ToString(columns.Value, 10);
                xml_columns.Attributes.Append(value_columns);
                properties.AppendChild(xml_columns);
            }

            if (rows != null)
            {
                XmlElement xml_rows = xml.CreateElement("rows");
                XmlAttribute value_rows = xml.CreateAttribute("value");
                value_rows.Value = Convert.ToString(rows.Value, 10);
                xml_rows.Attributes.Append(value_rows);
                properties.AppendChild(xml_rows);
            }

            return properties;
        }

        /// <summary>
        /// Hex text that Image copies unchanged into the value attribute of a file element tagged
        /// format="gif"; nothing here decodes it. Indexes 0 to 15 go to the per-location buttons
        /// and 16 to the button for shared location 160. Index 17 goes to the start-page button.
        /// Image indexes this array directly, so a number past its end throws
        /// IndexOutOfRangeException.
        /// </summary>
        private static readonly string[] progress_images = {
            "4749463839614b004b00910000000000ffffffffffff00000021f90401000002002c000000004b004b00000284948fa9cbed0fa39cb4da8bb3debcfb0f86e24896e689a6eacab6ee0bc7f24cd7f68de7facef7fe0f54008680608348340a9143258299741aa04d29b5aabc628ddaa2740afd82996201b57c16a7bf6b2b19fd56c7d97337b26cae3bc3f07b3f2ae7170848275848688798e88597d7f808192939495969798999a9b9c9d9e9f9091a9a5100003b",
            "4749463839614b004b00910000000000ffffffffffff00000021f90401000002002c000000004b004b00000295948fa9cbed0fa39cb4da8bb3debcfb0f86e24896e689a6eacab6ee0bc7f24cd7f68de7facef77e0d08067f0da111404c1c97c82493497c427bd2e692573d5c7752c436d7d57e7153eff876169475c6c59add54a69defa47a1eadd38f7639def7d427a607182878f74765d817c6b8e858d55618c9a74829c9758999a979e8f9091a2a3a4a5a6a7a8a9aaabacadaeafa0a1b2b7b5100003b",
            "4749463839614b004b00910000000000ffffffffffff00000021f90401000002002c000000004b004b0000028f948fa9cbed0fa39cb4da8bb3debcfb0f86e24896e689a6eacab6ee0bc7f24cd7f68de7facef722000c027d0aa131483c1c97802493e97c1aa342c431bab826b3daad75e9fd76c3cfb0a14c467ba569f5563a5cc3e3c439b27e17e7cdca29bf5ff577e6f7075668680695e886c7a863b7b703f936d786681929a8b9c9d9e9f9091a2a3a4a5a6a7a8a9aaabaca4a5a00003b",
            "4749463839614b004b00910000000000ffffffffffff00000021f90401000002002c000000004b004b0000029a948fa9cbed0fa39cb4da8bb3debcfb0f86e24896e689a6eacab6ee0bc7f24cd7f68de7facef7fe0f5c0086806083883426904ce581997442a3c6293568252ab3da2ab788fd827fe231b9090da39bc0b4c0ed9b1ae03d387d279fb37979fd55d7f76605583688536878831868b3b87788e8b4f42879274579f997d925e9c7d989b96906aa59f9d9899aaabacadaeafa0a1b2b3b4b5b6b7b2b5300003b",
            "4749463839614b004b00910000000000ffffffffffff00000021f90401000002002c000000004b004b0000028b948fa9cbed0fa39cb4da8bb3debcfb0f86e24896e689a6eacab6ee0bc7f24cd7f68de7facef722000c0a013ec3f0282c1a914825b3597c1ea352a27299bc2aa05ac4b49bf882b1c1b197dbad5aaf6a20bbeda6c2cd52b3e069bf8bc768705fcb4417e83798866758e8542757f5d60878883894379967798999a9b9c9d9e9f9091a2a3a4a5a6a7a8a3a5600003b",
            "4749463839614b004b00910000000000ffffffffffff00000021f90401000002002c000000004b004b0000029f948fa9cbed0fa39cb4da8bb3debcfb0f86e24896e689a6eacab6ee0bc7f24cd7f68de7face4fc00fec418041618358342a903fe58209703e91d225b38a8062b3d4ad41eb0587a1cd2af9aa3c8b776a72afed66a30567defc1bc7adf1775b9fdfa517c8f54753987773b857f35797d3b8c8384887284874a066d795a90997d409e7e41925c5b915e995aabacadaeafa0a1b2b3b4b5b6b7b8b9babbbcbbb5000003b",
            "4749463839614b004b00910000000000ffffffffffff00000021f90401000002002c000000004b004b00000286948fa9cbed0fa39cb4da8bb3debcfb0f86e24896e689a6eacab6ee0bc7f24cd7f68de7facef7feef030887c4a230684c127bcae671e76c32a3462023695560b3892df7e0fd86c5d5af61cc4567d54076bb6c76ffe4c8a2f90c8fe7c9f63b7ddae717a837c8b77427b067f8849878d8f8d82839495969798999a9b9c9d9e9f9091a2a3a5a5900003b",
            "4749463839614b004b00910000000000ffffffffffff00000021f90401000002002c000000004b004b000002a2948fa9cbed0fa39cb4da8bb3debcfb0f86e24896e689a6eacab6ee0bc7f24cd7f68de7facef7be0c080a01bfc5f0182c1e904c25f3f97b4a7d504193775d22b1476377b755847563ed975cce82c355aef4dc7b0f955639912ea7d7f345bbb0ef97141728b8965686a3b60767a368e0488368369723f9683963d976e3b8c9393665487827ea1715e864a7b7c8b8eafa0a1b2b3b4b5b6b7b8b9babbbcbdbebfb1b5b00003b",
            "4749463839614b004b00910000000000ffffffffffff00000021f90401000002002c000000004b004b0000029e948fa9cbed0fa39cb4da8bb3debcfb0f86e24896e689a6eacab6ee0bc7f24cd7f68de7facef71f000c027c0da11148441c9749c1f2497c4a7d4c677577b51e79db44f6f63584695dc57856f6a66debc359d616c7d146c61b5e57cfe942e5142bf5071898d74358687888d474d864769788e8a825c908c9b54775a90335e99619596929ea485a1ae499aabacadaeafa0a1b2b3b4b5b6b7b8b9babbbeb5a00003b",
            "4749463839614b004b00910000000000ffffffffffff00000021f90401000002002c000000004b004b000002ab948fa9cbed0fa39cb4da8bb3debcfb0f86e24896e689a6eacab6ee0bc7f24cd7f68de7facef77e0d08fe20c1e2b0514c1e1749e332d1143e1151c0941abd1eaa5a03972765341d6157563146a75bd5b260ed6d9bdbe135dd9dba1bc77a7cbe0f08c716180844f8957368754477a5f704c8988508c625d78378a943f97696c8a96913bac539534a2a68eaa9962ab3cad4eaeaf4a0d4657b8b9babbbcbdbebfb0b1c2c3c4c5c6c7c8cac5b00003b",
            "4749463839614b004b00910000000000ffffffffffff00000021f90401000002002c000000004b004b000002a9948fa9cbed0fa39cb4da8bb3debcfb0f86e24896e689a6eacab6ee0bc7f24cd7f68de7facef7be0c08067f0ea11140541c97c824f3497c427b4cc394b7445c73556d76f7f51ec1e1c3d656161b7569739bf616746ff344bd1697e761f93b7ccce037d3b7f742084887a854e8122738a8a826c4f6f608b966670914a9c789567686d315ca25c5f8673ae494dab42a9594e9093b4b5b6b7b8b9babbbcbdbebfb0b1c2c3c4c5c6c4c5100003b",
            "4749463839614b004b00910000000000ffffffffffff00000021f90401000002002c000000004b004b00000295948fa9cbed0fa39cb4da8bb3debcfb0f86e24896e689a6eacab6ee0bc7f24cd7f68de7facef7fe0f0c0a87441de00838208fc3a5d229840aa4c065d240fd49ad4de493e9b38ac7e01cf9ec35a2cfe16d3ac8c5beabf36cbb6cefc5a7f3dd9aadf627e62738a807b5479796a8f5c678e8d87707f60879c52769f97559d4e9f9091a2a3a4a5a6a7a8a9aaabacadaeafa0a1b2beb5000003b",
            "4749463839614b004b00f70000000000800000008000808000000080800080008080c0c0c0c0dcc0a6caf0402000602000802000a02000c02000e02000004000204000404000604000804000a04000c04000e04000006000206000406000606000806000a06000c06000e06000008000208000408000608000808000a08000c08000e0800000a00020a00040a00060a00080a000a0a000c0a000e0a00000c00020c00040c00060c00080c000a0c000c0c000e0c00000e00020e00040e00060e00080e000a0e000c0e000e0e000000040200040400040600040800040a00040c00040e00040002040202040402040602040802040a02040c02040e02040004040204040404040604040804040a04040c04040e04040006040206040406040606040806040a06040c06040e06040008040208040408040608040808040a08040c08040e0804000a04020a04040a04060a04080a040a0a040c0a040e0a04000c04020c04040c04060c04080c040a0c040c0c040e0c04000e04020e04040e04060e04080e040a0e040c0e040e0e040000080200080400080600080800080a00080c00080e00080002080202080402080602080802080a02080c02080e02080004080204080404080604080804080a04080c04080e04080006080206080406080606080806080a06080c06080e06080008080208080408080608080808080a08080c08080e0808000a08020a08040a08060a08080a080a0a080c0a080e0a08000c08020c08040c08060c08080c080a0c080c0c080e0c08000e08020e08040e08060e08080e080a0e080c0e080e0e0800000c02000c04000c06000c08000c0a000c0c000c0e000c00020c02020c04020c06020c08020c0a020c0c020c0e020c00040c02040c04040c06040c08040c0a040c0c040c0e040c00060c02060c04060c06060c08060c0a060c0c060c0e060c00080c02080c04080c06080c08080c0a080c0c080c0e080c000a0c020a0c040a0c060a0c080a0c0a0a0c0c0a0c0e0a0c000c0c020c0c040c0c060c0c080c0c0a0c0c0fffbf0a0a0a4808080ff000000ff00ffff000000ffff00ff00ffffffffff21f904010000ff002c000000004b004b000008cb00ff091c48b0a0c18308132a5cc8b0a1c38710234a9c48b1a2c58b18336adcc8b1a3c78f20438a1c49b2a4c9932853aa5cc9b2a5cb973063ca9c49b3a6cd9b3873ea8c09a027809d0b7d0a058a50e850a2058dfa444a50e952a6029df6841a552ad57f527f42cd3a952957ad488d623d4a54ecd8a7658f9a4ddbf56c5ba043adc2fdfa3627ddba38ef82d5a9772edaaa7ff392058cd7e65ac285691e46cc77f0c0c53521bbdd6bd8f1e3c0912d5fddccb9b3e7cfa0438b1e4dbab4e9d3a853ab5ecdbab5ebd7b063cf0c08003b",
            "4749463839614b004b00f70000000000800000008000808000000080800080008080c0c0c0c0dcc0a6caf0402000602000802000a02000c02000e02000004000204000404000604000804000a04000c04000e04000006000206000406000606000806000a06000c06000e06000008000208000408000608000808000a08000c08000e0800000a00020a00040a00060a00080a000a0a000c0a000e0a00000c00020c00040c00060c00080c000a0c000c0c000e0c00000e00020e00040e00060e00080e000a0e000c0e000e0e000000040200040400040600040800040a00040c00040e00040002040202040402040602040802040a02040c02040e02040004040204040404040604040804040a04040c04040e04040006040206040406040606040806040a06040c06040e06040008040208040408040608040808040a08040c08040e0804000a04020a04040a04060a04080a040a0a040c0a040e0a04000c04020c04040c04060c04080c040a0c040c0c040e0c04000e04020e04040e04060e04080e040a0e040c0e040e0e040000080200080400080600080800080a00080c00080e00080002080202080402080602080802080a02080c02080e02080004080204080404080604080804080a04080c04080e04080006080206080406080606080806080a06080c06080e06080008080208080408080608080808080a08080c08080e0808000a08020a08040a08060a08080a080a0a080c0a080e0a08000c08020c08040c08060c08080c080a0c080c0c080e0c08000e08020e08040e08060e08080e080a0e080c0e080e0e0800000c02000c04000c06000c08000c0a000c0c000c0e000c00020c02020c04020c06020c08020c0a020c0c020c0e020c00040c02040c04040c06040c08040c0a040c0c040c0e040c00060c02060c04060c06060c08060c0a060c0c060c0e060c00080c02080c04080c06080c08080c0a080c0c080c0e080c000a0c020a0c040a0c060a0c080a0c0a0a0c0c0a0c0e0a0c000c0c020c0c040c0c060c0c080c0c0a0c0c0fffbf0a0a0a4808080ff000000ff00ffff000000ffff00ff00ffffffffff21f904010000ff002c000000004b004b000008c900ff091c48b0a0c18308132a5cc8b0a1c38710234a9c48b1a2c58b18336adcc8b1a3c78f20438a1c49b2a4c9932853aa5cc9b2a5cb973063ca9c49b3a6cd9b3873eadcc9b3a7cf8e00820a0dfaf3dfd0a3437d225d0aa0e7d1824f7746253815675581576d5e452a3529d5ac35ab72ed2a74e0529e4f993a65ea152d5ba24adfc2755bd62cd8b06db1e6b5bad7685fbc75bf06e63b586f61ad7bc7e69c7a962c51b674e5ae7dfb937251bf4d2f6bdeccb9b3e7cfa0438b1e4dbab4e9d3a853ab5ecdbab5ebd7120302003b",
            "4749463839614b004b00910000000000ffffffffffff00000021f90401000002002c000000004b004b00000295948fa9cbed0fa39cb4da8bb3debcfb0f86e24896e689a6eacab6ee0bc7f24cd7f68de7facef7fe0d08fe1ec1a270a8302a9108a59369702e99d2e7b06afd3da5d76db697fdf2a65163d79c386ad1d034bb5d7ec3c9f0b8ba2ea0d7f56e1fff2087f3971708544858e4172896a3c7a843c6758605004559d986858798b8e9f9091a2a3a4a5a6a7a8a9aaabacadaeafa0a1b2b3b5200003b",
            "4749463839614b004b00910000000000ffffffffffff00000021f90401000002002c000000004b004b000002a3948fa9cbed0fa39cb4da8bb3debcfb0f86e24896e689a6eacab6ee0bc7f24cd7f68de7facef7fe0f340086444050514c1a8f426592e9541e9381803348ad5e7f59ed935bac8aa5beaeb708268acfe89e993d2c87d7d62fef5d6fdfe76bf25e4de7b78327a8f3b6f53714689708d05768c8974704d485e8367789a9a6b9191587f5091afac9d40409a567bacadaeafa0a1b2b3b4b5b6b7b8b9babbbcbdbebfb0b5c5200003b",
            "4749463839614b004b00910000000000ffffffffffff00000021f90401000002002c000000004b004b0000027d948fa9cbed0fa39cb4da8bb3debcfb0f86e24896e689a6eacab6ee0bc7f24cd7f68de7facef77e0d08fe20c12260d8300a910be591a97042a3ca69a26a4560b3862dd79b055bc55332d4c8d516d307345be066c7d373faf28dcf37eff675bf7e26f565c604a8778898a8b8c8d8e8f808192939495969798999a9595900003b",
            "4749463839614b004b00d53f00acacacf00000ffec082e2d2d929292e2ce69f2ab00f39600b18c00fefba4757575898952ffdf00a77302968c6f1919184c2d002b1e07c78f002202009f9fa2ffca00fffe98b18923d7aa009059009b6501afb06d6d6d91a8000048472a434343706d486b6100fffd87fae67aecda00644e03b08a4f606066c4ad46c3a535808081ffd8158672008066000f131d917200ffffb7855800ffffffe5e6a1ebcb00ffe23ab2b486bab300ae9466ffffc0e2da00884d00ffffa6cccccc00000033333321f9040100003f002c000000004b004b000006ffc09f70482c1a8fc8a472c96c3a9fd0a8744aad5aafd8ac76cbed7abfe0b0784c2e9bcfe8b47acdaec6dadc98fc51f4d9eff0a63c568a0c883e1d821d13794b7b16022d3e7f428101908586487b3389182f2e8d8f9193478839222b0215217e3f9c01929e437b3c163ca215150c8b03a9abac8830301b1e250802023499b8ac42ae331bbe76100808340ca61d90aac7ae3c0b77db3e2d0cd23ed5b9797b093c201176030404b73e11210c3a2c13d4e36dc9daea143c3c14ee3e5e90900681d0246cfa7c3c00d0af1f800777bcd5b263a8dcb9748cf835ecf7cf0e3c792c7c9093c36346c2011a3772042850daa93508ef2c54a9f261c46fb6d45844b78f26cdff8eefe291c8d4c84cbe3b287dfa041a70a0a9a26362da99a9d4a74d3b12734695638e67c6aa55817e1caa49ccd19e60c3b274fad28b54850cd382bdda0d2723b7310af4f39a546e5ab1f1182088e0c5ce061b2753fa05cbf4c50d04100b73a3ba582edd6d5e20def9a0b8f25f807832337aa0c2b367a622c1f8a070c2b4e9ab50bbf85051dab567cdb1b9f850509b4786dfc033540e0ebc21ee303e08b4ee97418673e7c217377f2e233a0f17ea90f36e38fdb975b9dda11bcfae7a3b73ead587a3b77e5cb572eeebd553674ffecbeedee1d3f32860c2c485ff0082b05c7ef4dd551e7ec44597c20e0dfce75f0383f9c05c82e31968df7bfd88a0540a0d8c00f28b0c23d052820b72b5679f796071988008358c500303028c58627d85a158550a1a1450c32c3cca989689856108160a1a4860c02c061c60000424a6859d8535f656159106b000819207481041936001299b8d4a115981065726d940040fcc08a56c424ea9c10170c229c19969fe48a36c0e9c40410f7cf6e9670f0e1469c0a0739ee9c29f88f6e0a56e0ea8b067a27d3ad08004186030a7068642eae7a25bf8c081030468ca270e455ada8006986e292a9f4fe6d6e900b00ef0c1071ecc6aebac034400c1ae11f41ac1043edc2a2cae4821c7cdb1c826ab2c37ae1ee3ecb3d0462bedb4d4566bedb5d866abedb6dc767b4610003b",
        };

        /// <summary>
        /// Writes ten XML files, one per page, into the folder given by filename and overwrites any
        /// existing files of the same names. filename must have at least four characters, because
        /// the last four are cut off as an extension. ProductMemoryLocations must have at least 161
        /// entries: the pages read 0 through 159 and every page also reads 160.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId = "PrisaTia.StringWriterWithEncoding.#ctor(System.Text.Encoding)")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", MessageId = "doc")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", MessageId = "writer")]
        public static void Save(PrisaTia.MivonorProducts.Product product, string filename)
        {

            // page runs from 0 to 9 and selects locations page*16 through page*16+15, so page 2
            // uses 32 to 47. Names and file suffixes use page+1 and run from 1 to 10.
            for (UInt32 page = 0; page < 10; ++page)
            {
                // The page name is the text after the last backslash with its last four characters
                // removed. "page" stays in use when there is no backslash or the only one is at
                // index 0, because the test is pos > 0. For example, "C:\out\remote.abc" gives pos
                // 6, the segment "remote.abc" and the name "remote", which becomes "remote_1" on
                // the first page.
                string page_name = "page";
                int pos = filename.LastIndexOf('\\');
                if (pos > 0)
                {
                    page_name = filename.Substring(pos + 1);
                    // Throws ArgumentOutOfRangeException when the part after the backslash is
                    // shorter than four characters.
                    page_name = page_name.Substring(0, page_name.Length - 4);                    
                }
                page_name = page_name + "_" + Convert.ToString(page + 1, 10);

                // A new document for each page means nodes built for one page are never appended
                // to another page's tree.
                XmlDocument xml = new XmlDocument();
                xml.AppendChild(xml.CreateXmlDeclaration("1.0", "utf-8", null));

                XmlElement page_element = xml.CreateElement("page");
                xml.AppendChild(page_element);

                XmlAttribute page_name_attrib = xml.CreateAttribute("name");
                page_name_attrib.Value = page_name;
                page_element.Attributes.Append(page_name_attrib);

                // The root properties are borderstyle 0, height and width 100, left and top 0, 3
                // columns and 6 rows. 3 × 6 = 18, which equals the number of components appended
                // below.
                page_element.AppendChild(Properties(xml, 0, 100, 0, 0, 100, 3, 6));

                XmlElement xml_components = xml.CreateElement("components");
                // Each call pairs one memory location of this page with an image index. The
                // children are saved in the order they are appended, so moving these lines changes
                // the sequence in the output file. For offsets 0 to 8 and 11 to 15 the image index
                // equals the offset.
                xml_components.AppendChild(IrActionButton(xml, product.ProductMemory.ProductMemoryLocations[page * 16 + 0].Data, 0));
                xml_components.AppendChild(IrActionButton(xml, product.ProductMemory.ProductMemoryLocations[page * 16 + 1].Data, 1));
                xml_components.AppendChild(IrActionButton(xml, product.ProductMemory.ProductMemoryLocations[page * 16 + 2].Data, 2));
                xml_components.AppendChild(IrActionButton(xml, product.ProductMemory.ProductMemoryLocations[page * 16 + 3].Data, 3));
                xml_components.AppendChild(IrActionButton(xml, product.ProductMemory.ProductMemoryLocations[page * 16 + 4].Data, 4));
                xml_components.AppendChild(IrActionButton(xml, product.ProductMemory.ProductMemoryLocations[page * 16 + 5].Data, 5));
                xml_components.AppendChild(IrActionButton(xml, product.ProductMemory.ProductMemoryLocations[page * 16 + 6].Data, 6));
                xml_components.AppendChild(IrActionButton(xml, product.ProductMemory.ProductMemoryLocations[page * 16 + 7].Data, 7));
                xml_components.AppendChild(IrActionButton(xml, product.ProductMemory.ProductMemoryLocations[page * 16 + 8].Data, 8));
                // Offsets 9 and 10 are crossed. Location +10 gets image 9 and is appended before
                // location +9, which gets image 10.
                xml_components.AppendChild(IrActionButton(xml, product.ProductMemory.ProductMemoryLocations[page * 16 + 10].Data, 9));
                xml_components.AppendChild(IrActionButton(xml, product.ProductMemory.ProductMemoryLocations[page * 16 + 9].Data, 10));
                xml_components.AppendChild(IrActionButton(xml, product.ProductMemory.ProductMemoryLocations[page * 16 + 11].Data, 11));
                xml_components.AppendChild(IrActionButton(xml, product.ProductMemory.ProductMemoryLocations[page * 16 + 12].Data, 12));
                // Location 160 lies outside every page's sixteen-slot range. It is repeated on all
                // ten pages with image 16 and sits between slots 12 and 13.
                xml_components.AppendChild(IrActionButton(xml, product.ProductMemory.ProductMemoryLocations[160].Data, 16));
                xml_components.AppendChild(IrActionButton(xml, product.ProductMemory.ProductMemoryLocations[page * 16 + 13].Data, 13));
                xml_components.AppendChild(IrActionButton(xml, product.ProductMemory.ProductMemoryLocations[page * 16 + 14].Data, 14));
                // The start-page button has no memory location and uses image 17. It is placed
                // between slots 14 and 15, which makes eighteen components in all.
                xml_components.AppendChild(StartPageButton(xml, 17));
                xml_components.AppendChild(IrActionButton(xml, product.ProductMemory.ProductMemoryLocations[page * 16 + 15].Data, 15));
                page_element.AppendChild(xml_components);

                // The whole document is serialized into this in-memory writer first, and only
                // afterwards is the text copied to disk.
                StringWriterWithEncoding writer = new StringWriterWithEncoding(Encoding.UTF8);
                xml.Save(writer);

                // The output path is filename minus its last four characters, plus "_N.xml".
                // "C:\out\remote.abc" gives "C:\out\remote_1.xml" up to "C:\out\remote_10.xml".
                // Unlike the page name, this keeps the full path, so every file lands in the
                // folder of filename.
                string part_filename = filename.Substring(0, filename.Length - 4);
                part_filename = part_filename + "_" + Convert.ToString(page + 1, 10) + ".xml";
                // FileInfo.CreateText creates the file, or overwrites it if it already exists, and
                // returns a StreamWriter for it.
                FileInfo doc = new FileInfo(part_filename);
                StreamWriter doc_writer = doc.CreateText();
                try
                {
                    // TextWriter.Write(object) writes writer.ToString(), which here is the text
                    // the document was saved as.
                    doc_writer.Write(writer);
                }
                finally
                {
                    // Closing in finally releases the file handle even if Write throws. The
                    // exception still propagates and ends the loop, so files for earlier pages
                    // stay on disk and later pages are never written.
                    doc_writer.Close();
                }
            }
        }

        /// <summary>
        /// Builds an image element whose properties are borderstyle 0, 100 by 100 at 0,0, with no
        /// columns or rows. Four extra children follow the five standard ones: file, horzalign,
        /// stretch and vertalign. The last three always hold "1".
        /// </summary>
        private static XmlElement Image(XmlDocument xml, UInt32 imagenum)
        {
            XmlElement image = xml.CreateElement("image");

            XmlElement properties = Properties(xml, 0, 100, 0, 0, 100, null, null);

            XmlElement file = xml.CreateElement("file");
            XmlAttribute file_for = xml.CreateAttribute("format");
            file_for.Value = "gif";
            file.Attributes.Append(file_for);
            XmlAttribute file_path = xml.CreateAttribute("value");
            // The image data travels as an attribute value, so the serializer escapes it as
            // needed. imagenum is not range-checked here.
            file_path.Value = progress_images[imagenum];
            file.Attributes.Append(file_path);
            properties.AppendChild(file);

            XmlElement horzalign = xml.CreateElement("horzalign");
            XmlAttribute horzalign_value = xml.CreateAttribute("value");
            horzalign_value.Value = "1";
            horzalign.Attributes.Append(horzalign_value);
            properties.AppendChild(horzalign);

            XmlElement stretch = xml.CreateElement("stretch");
            XmlAttribute stretch_value = xml.CreateAttribute("value");
            stretch_value.Value = "1";
            stretch.Attributes.Append(stretch_value);
            properties.AppendChild(stretch);

            XmlElement vertalign = xml.CreateElement("vertalign");
            XmlAttribute vertalign_value = xml.CreateAttribute("value");
            vertalign_value.Value = "1";
            vertalign.Attributes.Append(vertalign_value);
            properties.AppendChild(vertalign);

            image.AppendChild(properties);

            return image;
        }

        /// <summary>
        /// Returns an actions element with two handlers. onpressed carries irdata as the text of an
        /// irdata element. onreleased writes the literal "!" to a port element whose text is
        /// "comport".
        /// </summary>
        private static XmlElement SendIrAction(XmlDocument xml, string irdata)
        {
            XmlElement actions = xml.CreateElement("actions");

            XmlElement onpressed = xml.CreateElement("onpressed");
            XmlElement sendiraction = xml.CreateElement("sendiraction");
            XmlElement properties = xml.CreateElement("properties");
            XmlElement xirdata = xml.CreateElement("irdata");
            // irdata goes into a text node, so characters such as < or & are escaped when saved
            // rather than read as markup. An empty string yields an empty irdata element.
            XmlText irdatav = xml.CreateTextNode(irdata);
            xirdata.AppendChild(irdatav);
            properties.AppendChild(xirdata);
            sendiraction.AppendChild(properties);
            onpressed.AppendChild(sendiraction);
            actions.AppendChild(onpressed);

            XmlElement onreleased = xml.CreateElement("onreleased");
            XmlElement portwriteaction = xml.CreateElement("portwriteaction");
            XmlElement properties1 = xml.CreateElement("properties");
            XmlElement xport = xml.CreateElement("port");
            XmlText comport = xml.CreateTextNode("comport");
            xport.AppendChild(comport);
            XmlElement write = xml.CreateElement("write");
            XmlText exlam = xml.CreateTextNode("!");
            write.AppendChild(exlam);
            properties1.AppendChild(xport);
            properties1.AppendChild(write);
            portwriteaction.AppendChild(properties1);
            onreleased.AppendChild(portwriteaction);
            actions.AppendChild(onreleased);
            return actions;
        }

        /// <summary>
        /// Returns an actions element whose onpressed holds an eventaction with d0 = 0, d1 = -1 and
        /// event = 21, all fixed strings. onreleased is still written, but as an empty element.
        /// </summary>
        private static XmlElement StartPageAction(XmlDocument xml)
        {
            XmlElement actions = xml.CreateElement("actions");

            XmlElement onpressed = xml.CreateElement("onpressed");
            XmlElement eventaction = xml.CreateElement("eventaction");

            XmlElement properties = xml.CreateElement("properties");
            XmlElement d0 = xml.CreateElement("d0");
            XmlElement d1 = xml.CreateElement("d1");
            XmlElement event_ = xml.CreateElement("event");

            // All three attributes share the name "value" and differ only by their parent element:
            // d0, d1 or event.
            XmlAttribute zero = xml.CreateAttribute("value");
            XmlAttribute minus_one = xml.CreateAttribute("value");
            XmlAttribute event_start = xml.CreateAttribute("value");

            zero.Value = "0";
            minus_one.Value = "-1";
            event_start.Value = "21";

            d0.Attributes.Append(zero);
            d1.Attributes.Append(minus_one);
            event_.Attributes.Append(event_start);

            properties.AppendChild(d0);
            properties.AppendChild(d1);
            properties.AppendChild(event_);

            eventaction.AppendChild(properties);

            onpressed.AppendChild(eventaction);

            actions.AppendChild(onpressed);

            XmlElement onreleased = xml.CreateElement("onreleased");

            actions.AppendChild(onreleased);

            return actions;
        }

        /// <summary>
        /// Builds a button with borderstyle 5, while images and the page use 0. Its only component
        /// is the image chosen by imagenum. The actions element is appended only when data is not
        /// null; an empty string still produces actions with empty irdata.
        /// </summary>
        private static XmlElement IrActionButton(XmlDocument xml, string data, UInt32 imagenum)
        {
            XmlElement button = xml.CreateElement("button");
            button.AppendChild(Properties(xml, 5, 100, 0, 0, 100, null, null));
            XmlElement xcomponents = xml.CreateElement("components");
            xcomponents.AppendChild(Image(xml, imagenum));
            button.AppendChild(xcomponents);
            // A null location leaves a button that shows its image but has no actions element at
            // all.
            if (data != null)
            {
                button.AppendChild(SendIrAction(xml, data));
            }
            return button;
        }

        /// <summary>
        /// Builds a button with the same properties and image as IrActionButton, but always
        /// attaches the fixed event actions from StartPageAction. Save calls it once per page, with
        /// image 17.
        /// </summary>
        private static XmlElement StartPageButton(XmlDocument xml, UInt32 imagenum)
        {
            XmlElement button = xml.CreateElement("button");
            button.AppendChild(Properties(xml, 5, 100, 0, 0, 100, null, null));
            XmlElement xcomponents = xml.CreateElement("components");
            xcomponents.AppendChild(Image(xml, imagenum));
            button.AppendChild(xcomponents);
            button.AppendChild(StartPageAction(xml));
            return button;
        }
    }
}
