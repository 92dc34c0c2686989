/*
 * Emails the given files as attachments, through the relay service, to the recipients chosen for
 * the insurer and document type. GetMailAddress lazily yields the recipients and
 * SendEmailWithAttachment turns them into an array. It then builds the subject and body from the
 * document type and contract number, reads every file into an attachment and sends the message.
 * DoWork wraps all of this, so any exception, from reading a file to an unknown document type,
 * ends as Success false instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using JaldaLia.Common;
using JaldaLia.Common.Enums;
using JaldaLia.RelayService;
using BitFactory.Logging;

namespace JaldaLia.Actions
{
    /// <summary>
    /// Akce na zaslání dokumentů na pojišťovnu
    /// </summary>
    public class ActionSendEmailWithDokument : HardWorkerAction
    {
        private readonly EnumPojistovna _pojistovna;
        private readonly EnumEmailDokumentType _dokumentType;
        private readonly string _cisloSmlouvy;
        private readonly string[] _files;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="pojistovna">Pojišťovna</param>
        /// <param name="dokumentType">Typ dokumentu</param>
        /// <param name="cisloSmlouvy">Číslo smlouvy</param>
        /// <param name="files">Seznam souborů k odeslání</param>
        public ActionSendEmailWithDokument(EnumPojistovna pojistovna, EnumEmailDokumentType dokumentType, string cisloSmlouvy, string[] files)
        {
            // Rejected here because DoWork joins the file names for logging and the attachment
            // loop indexes them. An empty array is allowed and sends no attachments.
            if (files == null)
            {
                throw new ArgumentNullException("files");
            }

            _pojistovna = pojistovna;
            _dokumentType = dokumentType;
            _cisloSmlouvy = cisloSmlouvy;
            _files = files;
        }

        /// <summary>
        /// Získání adresy na kterou bude zasílán email
        /// </summary>
        /// <returns></returns>
        private IEnumerable<RelayAddress> GetMailAddress()
        {
            // With a debugger attached, only the fixed developer recipients are returned, whatever
            // the insurer or document type.
            if (System.Diagnostics.Debugger.IsAttached)
            {
                yield return HelperEmail.GetSimpleMailAddress("developer1@devteam.example");
                yield return HelperEmail.GetSimpleMailAddress("developer2@devteam.example");
                yield break;
            }

            // V případě, že se nejedná o testovací verzi
            if (!GlobalSettings.TestovaciVerze())
            {
                // Reached only outside a test version; in a test version nothing is yielded, and
                // the send counts as done. This check adds an extra recipient for photo documents
                // of this insurer, and because that insurer's switch case ends with yield break,
                // such an email goes to this address alone.
                if (_pojistovna == EnumPojistovna.CP && _dokumentType == EnumEmailDokumentType.Fotografie)
                {
                    yield return HelperEmail.GetSimpleMailAddress("dotazmakler@ceskapojistovna.cz");
                }

                // This insurer has no switch case, so the default yield break leaves this address
                // as the only recipient of its VTP documents.
                if (_pojistovna == EnumPojistovna.KOOPERATIVA && _dokumentType == EnumEmailDokumentType.VTP)
                {
                    yield return HelperEmail.GetSimpleMailAddress("agent1@insurer.example");
                }
               
                // VTP documents of the insurer tested here skip the switch entirely. Nothing is
                // yielded for them, so SendEmailWithAttachment returns true without sending
                // anything.
                if (_pojistovna != EnumPojistovna.CSOB || _dokumentType != EnumEmailDokumentType.VTP)
                {
                    // The insurer tested here reaches the switch only with VTP documents, so its
                    // photos and invoices get no recipient.
                    if (_pojistovna != EnumPojistovna.UNIQA || _dokumentType == EnumEmailDokumentType.VTP)
                    {
                        // Cases that end in yield break, and any insurer not listed, stop without
                        // the shared address below. A case that ends in break yields its own
                        // address and then the shared one, giving two recipients.
                        switch (_pojistovna)
                        {
                            case EnumPojistovna.ALLIANZ:
                                yield break;
                            case EnumPojistovna.CP:
                                yield break;
                            case EnumPojistovna.CPP:
                                yield return HelperEmail.GetSimpleMailAddress("havfoto@cpp.cz");
                                break;
                            case EnumPojistovna.CSOB:
                                yield return HelperEmail.GetSimpleMailAddress("osknp-typovanips@csobpoj.cz");
                                break;
                            case EnumPojistovna.DIRECT:
                                yield return HelperEmail.GetSimpleMailAddress("info@direct.cz");
                                break;
                            case EnumPojistovna.AXA:
                                yield return HelperEmail.GetSimpleMailAddress("nezivot.foto@axa.cz");
                                break;
                            case EnumPojistovna.GENERALI:
                                yield return HelperEmail.GetSimpleMailAddress("makleri.ostrava@generali.cz");
                                break;
                            case EnumPojistovna.UNIQA:
                                yield return HelperEmail.GetSimpleMailAddress("sps.vozidla@uniqa.cz");
                                break;
                            default:
                                yield break;
                        }

                        yield return HelperEmail.GetSimpleMailAddress("sales@broker.example");
                    }
                }              
            }
        }

        /// <summary>
        /// Získání textu v těle emailu
        /// </summary>
        /// <returns></returns>
        private string GetEmailBody()
        {
            // Any other document type throws, and DoWork catches that and turns it into Success
            // false.
            switch (_dokumentType)
            {
                case EnumEmailDokumentType.Fotografie:
                    return string.Format("Fotografie k PS č.{0} naleznete v příloze", _cisloSmlouvy);

                case EnumEmailDokumentType.Faktura:
                    return string.Format("Fakturu k PS č.{0} naleznete v příloze", _cisloSmlouvy);

                case EnumEmailDokumentType.VTP:
                    return string.Format("VTP k PS č.{0} naleznete v příloze", _cisloSmlouvy);

                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Získání hlavičky emailu
        /// </summary>
        /// <returns></returns>
        private string GetEmailHeader()
        {
            switch (_dokumentType)
            {
                case EnumEmailDokumentType.Fotografie:
                    return _cisloSmlouvy;

                case EnumEmailDokumentType.Faktura:
                    return _cisloSmlouvy;

                case EnumEmailDokumentType.VTP:
                    // For VTP documents of the insurer tested here, the subject carries an
                    // indexing prefix in front of the contract number; every other case uses the
                    // bare number.
                    return _pojistovna == EnumPojistovna.UNIQA ? string.Format("Indexovat jako TP PS {0}", _cisloSmlouvy) : _cisloSmlouvy;

                default:
                    return _cisloSmlouvy;
            }
        }

        /// <summary>
        /// Odeslání emailu s přílohou
        /// </summary>
        /// <returns></returns>
        private bool SendEmailWithAttachment()
        {
            // ToArray runs the iterator once, so the debugger and test-version checks are
            // evaluated at send time.
            RelayAddress[] mailAddresses = GetMailAddress().ToArray();

            // No recipients counts as success, so DoWork then logs success and sets Success true
            // although no email was sent.
            if (mailAddresses.Length == 0)
            {
                return true;
            }

            RelayAddress from = HelperEmail.GetSimpleRobotMailAddress();

            RelayMessage message = new RelayMessage
            {
                From = from,
                To = mailAddresses,
                Subject = GetEmailHeader(),
                Body = GetEmailBody()
            };

            // Attachments keep the order of _files. Each file is read whole into memory, and a
            // missing or unreadable file throws before anything is sent.
            RelayAttachment[] atts = new RelayAttachment[_files.Length];

            for (int i = 0; i < _files.Length; i++)
            {
                RelayAttachment att = new RelayAttachment
                {
                    FileName = Path.GetFileName(_files[i]),
                    Bytes = File.ReadAllBytes(_files[i])
                };
                atts[i] = att;
            }

            message.Attachments = atts;

            // The value returned here becomes the action's Success in DoWork.
            return HelperEmail.SendMessage(message, HardWorker.SplashWindow);
        }

        /// <summary>
        /// Práce, která je prováděna v akci
        /// </summary>
        public override void DoWork()
        {
            ConfigLogger.Instance.LogInfo(
                string.Format("Zasílám email se soubory... Pojistovna={0}, Type={1}, Soubory={2}", 
                _pojistovna,
                _dokumentType,
                string.Join(",", _files)));

            HardWorker.OnProgressChanged("", "Probíhá zasílání souborů na pojišťovnu...", 100);

            // Reset first so that a reused instance cannot keep a true value from an earlier run.
            Success = false;

            try
            {
                if (SendEmailWithAttachment())
                {
                    ConfigLogger.Instance.LogInfo("Email se soubory úspěšně zaslán.");
                    Success = true;
                }
                else
                {
                    Success = false;                   
                }
            }
            catch(Exception exc)
            {
                HelperException.LogException(exc);
                Success = false;
            }
        }
    }
}
