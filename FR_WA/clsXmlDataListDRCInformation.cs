/*
 * Builds a fixed-shape, namespace-qualified XML report in the base class's XmlDoc: a
 * productionInformation root holding a product node and a manufacturer node, each with its own
 * prefix, namespace and configured formatVersion. The constructor creates every element and
 * attribute up front and keeps references in public fields so callers can set their text before
 * output; some start with fixed values, others empty. SetCommunicationModule adds module entries
 * under communicationModule. The expected order is construct, fill the fields, call validateXML
 * against three schema files, then read the base class's CRC-tagged string, with ErrorMessage and
 * IsValidateFailure carrying the validation outcome.
 */
using System;
using System.Linq;
using System.Xml;
using System.Configuration;

namespace FR_WA
{
    /// <summary>
    /// XML出力用データクラス ④SANDBOX_AIRボード情報
    /// </summary>
    public class clsXmlDataListDRCInformation:clsXmlDataList
    {
        /// <summary>
        /// タグ ルートエレメントが属するスキーマのプレフィックス
        /// </summary>
        private const string PREFIX_CARDBOARD  = "cardboard";

        /// <summary>
        /// タグ 機器情報を格納したノードが属するスキーマのプレフィックス
        /// </summary>
        private const string PREFIX_PRODUCT = "prd";

        /// <summary>
        /// タグ 製造情報を格納したノードが属するスキーマのプレフィックス
        /// </summary>
        private const string PREFIX_MANUFACTURER = "npe";

        /// <summary>
        /// タグ ルートエレメントが属するスキーマ名前空間
        /// </summary>
        private const string URI_CARDBOARD  = "http://schemas.vendor.example/2010/08/cardboard";

        /// <summary>
        /// タグ 機器情報を格納したノードが属するスキーマ名前空間
        /// </summary>
        private const string URI_PRODUCT = "http://schemas.vendor.example/2010/08/cardboard/product";

        /// <summary>
        /// タグ 製造情報を格納したノードが属するスキーマ名前空間
        /// </summary>
        private const string URI_MANUFACTURER = "http://schemas.vendor.example/2010/08/cardboard/manufacturer";

        /// <summary>
        /// タグ プラットフォーム名 id="CAFE_packbng"のプロパティ
        /// </summary>
        private const string PLATFORM_NAME = "DRC";

        /// <summary>
        /// XMLバリデーションエラーメッセージ
        /// </summary>
        public string ErrorMessage;

        /// <summary>
        /// XML ルートエレメント
        /// </summary>
        public XmlElement root;

        /// <summary>
        /// XML 属性 フォーマットバージョン cardboardのフォーマットバージョン
        /// </summary>
        public XmlAttribute productInformation_formatVersion;

        /// <summary>
        /// XML エレメント 機器情報を格納したノード
        /// </summary>
        public XmlElement product;

        /// <summary>
        /// XML 属性 フォーマットバージョン productのフォーマットバージョン
        /// </summary>
        public XmlAttribute product_formatVersion;

        /// <summary>
        /// XML 属性 プラットフォーム名
        /// </summary>
        public XmlAttribute product_platform;

        /// <summary>
        /// XML エレメント デバイスID
        /// </summary>
        public XmlElement deviceid;

        /// <summary>
        /// XML エレメント 製品エレメントの製品版の製番
        /// </summary>
        public XmlElement serialNumber;

        /// <summary>
        /// XML エレメント システムメニュー地域
        /// </summary>
        public XmlElement systemMenuRegion;

        /// <summary>
        /// XML エレメント システムメニュー・バージョン
        /// </summary>
        public XmlElement systemMenuVersion;

        /// <summary>
        /// XML 属性 ファームバージョン
        /// </summary>
        public XmlAttribute firmVersion;

        /// <summary>
        /// XML 属性 uicバージョン
        /// </summary>
        public XmlAttribute uicVersion;

        /// <summary>
        /// XML エレメント インストールアプリケーション情報
        /// </summary>
        public XmlElement installApplication;

        /// <summary>
        /// XML エレメント 通信モジュールの情報
        /// </summary>
        public XmlElement communicationModule;

        /// <summary>
        /// XML エレメント manufacturerへの情報を格納したノード 
        /// </summary>
        public XmlElement manufacturer;

        /// <summary>
        /// XML 属性 フォーマットバージョン manufacturerのフォーマットバージョン
        /// </summary>
        public XmlAttribute manufacturer_formatVersion;

        /// <summary>
        /// XML エレメント 製造ライン番号
        /// </summary>
        public XmlElement lineNumber;

        /// <summary>
        /// XML エレメント 検査装置の製品名
        /// </summary>
        public XmlElement testerName;

        /// <summary>
        /// XML エレメント 検査装置のバージョン
        /// </summary>
        public XmlElement testerVersion;

        /// <summary>
        /// XML エレメント 検査用冶具ＩＤ
        /// </summary>
        public XmlElement jigId;

        /// <summary>
        /// XML エレメント メインボード側のロットナンバー。
        /// 文字数は170個(170byte)まで、エンコードはUTF-8
        /// </summary>
        public XmlElement specIdentification;

        /// <summary>
        /// XML エレメント メインボードのデフォルト値情報を詳細状態管理用データに登録したデータ
        /// </summary>
        public XmlElement comment;

        /// <summary>
        /// 初期化
        /// </summary>
        public clsXmlDataListDRCInformation()
            : base()
        {
            // Starts empty so callers can read it whether or not validation has run.
            ErrorMessage = "";

            //ルートエレメントを設定して、ドキュメントに追加
            root = XmlDoc.CreateElement(PREFIX_CARDBOARD, "productionInformation", URI_CARDBOARD);
            // Appended after the declaration the base constructor added, so the declaration stays
            // the first node and this element becomes the document element.
            this.XmlDoc.AppendChild(root);
            //フォーマットバージョンを設定して、ルートエレメントに追加
            productInformation_formatVersion = XmlDoc.CreateAttribute("formatVersion", URI_CARDBOARD);
            // No default is supplied. This format version, like the product and manufacturer
            // versions below, comes entirely from app settings.
            productInformation_formatVersion.InnerText = System.Configuration.ConfigurationSettings.AppSettings["XML_SCHEMA_VERSION_CARDBOARD"];
            root.Attributes.Append(productInformation_formatVersion);

            //product を設定してルートエレメントに追加し、
            //product プロパティのプラットフォーム名を product に追加
            product = XmlDoc.CreateElement(PREFIX_PRODUCT, "product", URI_PRODUCT);
            // Append order sets output order. Under root, product comes first and then
            // manufacturer; within each, the children appear in the order they are appended here.
            root.AppendChild(product);
            // Attributes are created with their element's namespace URI, so they are
            // namespace-qualified rather than plain unqualified attributes.
            product_platform = XmlDoc.CreateAttribute("platform", URI_PRODUCT);
            product_platform.InnerText = PLATFORM_NAME;
            product.Attributes.Append(product_platform);

            //タグ フォーマットバージョンを設定して、productに追加
            product_formatVersion = XmlDoc.CreateAttribute("formatVersion", URI_PRODUCT);
            product_formatVersion.InnerText = System.Configuration.ConfigurationSettings.AppSettings["XML_SCHEMA_VERSION_PRODUCT"];
            product.Attributes.Append(product_formatVersion);

            //product にネストしているエレメントを作成
            //製品エレメントデバイスIDを作成してプロダクトに追加
            deviceid = XmlDoc.CreateElement(PREFIX_PRODUCT, "deviceid", URI_PRODUCT);
            // This fixed value, and the others set below, goes into the output unless a caller
            // overwrites InnerText through the public field first.
            deviceid.InnerText = "1234567890";
            product.AppendChild(deviceid);

            //製品エレメントの製品版の製番を作成してプロダクトに追加
            serialNumber = XmlDoc.CreateElement(PREFIX_PRODUCT, "serialNumber", URI_PRODUCT);
            serialNumber.InnerText = "ABC1234567890";
            product.AppendChild(serialNumber);

            //製品エレメントのシステムメニュー地域を作成してプロダクトに追加
            systemMenuRegion = XmlDoc.CreateElement(PREFIX_PRODUCT, "systemMenuRegion", URI_PRODUCT);
            // Created with no content. Callers can fill it through the systemMenuRegion field
            // before serializing.
            product.AppendChild(systemMenuRegion);

            //製品エレメントのシステムメニュー・バージョンを作成してプロダクトに追加
            systemMenuVersion = XmlDoc.CreateElement(PREFIX_PRODUCT, "systemMenuVersion", URI_PRODUCT);
            // systemMenuVersion carries its data only in the firmVersion and uicVersion attributes
            // added next; it gets no text here.
            product.AppendChild(systemMenuVersion);
            //ファームバージョンを作成
            firmVersion = XmlDoc.CreateAttribute("firmVersion", URI_PRODUCT);
            firmVersion.InnerText = "99.9.9";
            systemMenuVersion.Attributes.Append(firmVersion);
            //uicバージョンを作成
            uicVersion = XmlDoc.CreateAttribute("uicVersion", URI_PRODUCT);
            uicVersion.InnerText = "99.9.9";
            systemMenuVersion.Attributes.Append(uicVersion);

            //プロダクトエレメントインストールアプリケーション
            installApplication = XmlDoc.CreateElement(PREFIX_PRODUCT, "installApplication", URI_PRODUCT);
            // installApplication starts empty, and so does communicationModule below. Only
            // communicationModule is filled by a method in this class, through
            // SetCommunicationModule.
            product.AppendChild(installApplication);

            //プロダクトエレメント通信モジュールの情報を作成してプロダクトに追加
            communicationModule = XmlDoc.CreateElement(PREFIX_PRODUCT, "communicationModule", URI_PRODUCT);
            product.AppendChild(communicationModule);

            //ルートエレメントに manufacturer を追加
            manufacturer = XmlDoc.CreateElement(PREFIX_MANUFACTURER, "manufacturer", URI_MANUFACTURER);
            // manufacturer uses its own prefix and namespace, separate from product, though both
            // sit directly under root.
            root.AppendChild(manufacturer);

            //タグ フォーマットバージョンを設定してmanufacturerに追加
            manufacturer_formatVersion = XmlDoc.CreateAttribute("formatVersion", URI_MANUFACTURER);
            // Like the other formatVersion values, this comes straight from app settings, with no
            // fallback.
            manufacturer_formatVersion.InnerText = System.Configuration.ConfigurationSettings.AppSettings["XML_SCHEMA_VERSION_MANUFACTURER"];
            manufacturer.Attributes.Append(manufacturer_formatVersion);

            //エレメント製造ライン番号を作成してmanufacturerに追加
            lineNumber = XmlDoc.CreateElement(PREFIX_MANUFACTURER, "lineNumber", URI_MANUFACTURER);
            lineNumber.InnerText = "1234";
            manufacturer.AppendChild(lineNumber);

            //エレメント検査装置の製品名を作成してmanufacturerに追加
            testerName = XmlDoc.CreateElement(PREFIX_MANUFACTURER, "testerName", URI_MANUFACTURER);
            testerName.InnerText = "CTRDataWritingProgram99";
            manufacturer.AppendChild(testerName);

            //エレメント検査装置のバージョンを作成してmanufacturerに追加
            testerVersion = XmlDoc.CreateElement(PREFIX_MANUFACTURER, "testerVersion", URI_MANUFACTURER);
            testerVersion.InnerText = "9.9";
            manufacturer.AppendChild(testerVersion);

            //エレメント検査用冶具ＩＤを作成してmanufacturerに追加
            jigId = XmlDoc.CreateElement(PREFIX_MANUFACTURER, "jigId", URI_MANUFACTURER);
            jigId.InnerText = "12345";
            manufacturer.AppendChild(jigId);

            // エレメント specIdentificationを作成してmanufacturerに追加
            specIdentification = XmlDoc.CreateElement(PREFIX_MANUFACTURER, "specIdentification", URI_MANUFACTURER);
            // Created empty. This class does not check the 170-byte length noted on the field, so
            // callers setting its text must keep to it.
            manufacturer.AppendChild(specIdentification);

            // エレメント コメントを作成してmanufacturerに追加
            comment = XmlDoc.CreateElement(PREFIX_MANUFACTURER, "comment", URI_MANUFACTURER);
            manufacturer.AppendChild(comment);
        }

        /// <summary>
        /// 通信モジュールのデータを設定する
        /// </summary>
        /// <param name="name">モジュール名</param>
        /// <param name="macAddress">マックアドレス</param>
        public void SetCommunicationModule(string name, string macAddress)
        {
            //通信モジュールの詳細情報を作成して
            XmlElement communicationModuleDetail = XmlDoc.CreateElement(PREFIX_PRODUCT, "module", URI_PRODUCT);
            // Each call appends another module element. Calling twice with the same values gives
            // two identical entries, kept in call order.
            communicationModule.AppendChild(communicationModuleDetail);

            //エレメント通信モジュールの名前を作成して
            XmlAttribute attName = XmlDoc.CreateAttribute("name", URI_PRODUCT);
            // Example: name "wlan" and macAddress "00:11:22:33:44:55" produce one module element
            // carrying those two attribute values.
            attName.InnerText = name;
            communicationModuleDetail.Attributes.Append(attName);

            //エレメント通信モジュールのマックアドレスを作成して
            XmlAttribute attMacAddress = XmlDoc.CreateAttribute("macAddress", URI_PRODUCT);
            attMacAddress.InnerText = macAddress;
            communicationModuleDetail.Attributes.Append(attMacAddress);
        }

        /// <summary>
        /// スキーマ検証 XMLスキーマ検証を行い、XMLの正当性チェックを行う
        /// </summary>
        public bool validateXML()
        {
            // result stays false unless validation finishes with no handler call. Both exceptions
            // and schema errors therefore return false.
            bool result = false;
            // Reset so that a failure from an earlier call does not carry over into this one.
            IsValidateFailure = false;

            // Schema paths come from app settings. Passing null as the namespace lets each
            // schema's own targetNamespace decide which nodes it covers. A missing or unreadable
            // file throws from Schemas.Add and lands in a catch below, which sets ErrorMessage
            // from the exception.
            try
            {
                //スキーマを登録
                XmlDoc.Schemas.Add(null, ConfigurationManager.AppSettings["XML_SCHEMA_FILE_CARDBOARD"]);
                XmlDoc.Schemas.Add(null, ConfigurationManager.AppSettings["XML_SCHEMA_FILE_PRODUCT"]);
                XmlDoc.Schemas.Add(null, ConfigurationManager.AppSettings["XML_SCHEMA_FILE_MANUFACTURER"]);
                // Validate reports schema problems through the handler instead of throwing, so
                // success is judged afterwards by checking IsValidateFailure.
                XmlDoc.Validate(new System.Xml.Schema.ValidationEventHandler(validationEventHandler));

                //スキーマエラーの場合、無効
                if (!IsValidateFailure)
                {
                    //スキーマエラーじゃない場合
                    result = true;
                }
            }
            catch (System.Xml.XmlException ex)
            {
                // XmlException is caught first so XML-specific failures get their own prefix. Any
                // other exception falls through to the general catch.
                ErrorMessage = "DataList XML Exception:" + ex.Message;
            }
            catch (Exception ex)
            {
                ErrorMessage = "DataList Error:" + ex.Message;
            }
            return result;
        }

        /// <summary>
        /// スキーマ検証エラーハンドラ
        /// </summary>
        /// <param name="sender">イベントハンドラ</param>
        /// <param name="args">エラー内容</param>
        private void validationEventHandler(object sender, System.Xml.Schema.ValidationEventArgs args)
        {
            //確認して何のエラーですか
            //リストのテキストボックスに、確認エラー内容を書く
            ErrorMessage = "DataList XML Validation Error LineNumber:" + args.Exception.LineNumber;
            // The assignment above replaces ErrorMessage rather than appending to it, so when
            // several errors occur only the last one's line number and message remain.
            ErrorMessage += System.Environment.NewLine;
            ErrorMessage += "DataList XML Validation Error Message:" + args.Message;
            // Severity is not examined, so a warning event marks the document as failed just as an
            // error does.
            IsValidateFailure = true;
        }
    }
}
