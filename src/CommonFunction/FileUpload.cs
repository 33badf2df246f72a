/*
 * Sends local files to the web service as whole byte arrays and passes download, delete and list
 * requests straight through to it. The batch upload checks every file first, then queues one
 * thread-pool work item per file and returns before any upload ends, so failures reach the user
 * only through MsgMethod.Show. The single-file upload runs on the calling thread, sends the
 * attachment model as JSON and returns "error" or empty text.
 */
using System;
using System.IO;
using System.Threading;
using Services.UI.WebClient;
using Services.PUBLIC;
using Services.MODEL.Models;

namespace Services.UI.CommonFunction
{
    public class FileUpload
    {
        /// <summary>
        /// 10 × 1024 × 1024 = 10,485,760 bytes; both upload paths reject a file longer than this
        /// before reading it.
        /// </summary>
        protected static int _maxLength = 10 * 1024 * 1024;//单文件最大值，10M
        protected static ServiceFactory _webSvs = ServiceFactory.getInstance();

        public static string upload(string[] fNamePaths, int[] idxs, string sign)
        {
            // All files are validated before any is queued, so one missing or oversized file stops
            // the whole batch. The index array must match the paths one for one; each index is put
            // in front of the stored name, so index 3 with report.pdf is sent as "3.report.pdf".
            if (fNamePaths.Length < 1 || idxs.Length < 1 || fNamePaths.Length != idxs.Length)
                return "错误：文件名数组或是序号数组错误。";
            string[] fNames = new string[fNamePaths.Length];
            for (int i = 0; i < fNamePaths.Length; i++)
            {
                string fP = fNamePaths[i];
                if (!File.Exists(fP)) return "文件:" + fP + "不存在";

                FileInfo fileInfo = new FileInfo(fP);
                if (fileInfo.Length > _maxLength)
                {
                    return "文件:" + fP + "太大，单一文件最大不能超过5M.";
                }
                //只把序号带上去
                fNames[i] = idxs[i].ToString() + "." + fileInfo.Name;
            }

            //目前上传文件只能，一个线程一个线程执行
            ThreadPool.SetMaxThreads(1, 1);
            // The thread pool is asked to run one worker at a time, and each file gets its own
            // work item.
            for (int i = 0; i < fNamePaths.Length; i++)
            {
                WaitCallback callback = null;
                // The loop index is handed over as the work-item state rather than read from the
                // loop variable, so each callback works on its own file even though it runs after
                // the loop has moved on.
                if (callback == null) callback = new WaitCallback(delegate(object _i)
                {
                    FileStream fs = null;
                    byte[] b = null;
                    int triedCnt = 0;
                    object _fP = fNamePaths[(int)_i];
                    while (true)
                    {
                        try
                        {
                            // The file is opened with FileShare.ReadWrite so that it can still be
                            // read while another process has it open for writing.
                            fs = new FileStream(_fP.ToString(), FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                            b = new byte[fs.Length];
                            fs.Read(b, 0, (int)fs.Length);
                            string rst = _webSvs.MainWebService.UploadFile(b, fNames[(int)_i], sign);

                            // Only a reply of "OK", in any case, counts as success. Any other
                            // reply is shown once and is not retried.
                            if (!string.IsNullOrEmpty(rst) && rst.ToUpper().Equals("OK"))
                            {
                                //成功则不显示任何消息
                            }
                            else
                            {
                                // Messages are shown from a new thread rather than from the pool
                                // worker, so the upload worker does not wait on the message call.
                                ThreadStart fun1 = null;
                                if (fun1 == null) fun1 = new ThreadStart(delegate
                                {
                                    MsgMethod.Show("文件：" + _fP.ToString() + "上传失败，请重新上传。\br" + rst);
                                });
                                Thread t2 = new Thread(fun1);
                                t2.Start();
                            }
                        }
                        catch (Exception ex)
                        {
                            //如果失败则重试一次
                            if (triedCnt == 0)
                            {
                                // After the first exception the loop runs once more; the finally
                                // block closes the stream before the retry opens it again. A
                                // second exception is shown to the user, and the break then ends
                                // the work item.
                                triedCnt++;
                                continue;
                            }
                            ThreadStart fun2 = null;
                            if (fun2 == null) fun2 = new ThreadStart(delegate
                            {
                                MsgMethod.Show("文件：" + _fP.ToString() + "上传失败，请重新上传。\br" + ex.Message);
                            });
                            Thread t = new Thread(fun2);
                            t.Start();
                        }
                        finally
                        {
                            // Cleanup errors are swallowed so that closing the stream cannot
                            // replace the upload outcome.
                            try
                            {
                                if (b != null) b = null;
                                if (fs != null) fs.Close();
                            }
                            catch (Exception ee) { }
                        }
                        break;
                    }
                });
                ThreadPool.QueueUserWorkItem(callback, i);
            }

            // Empty text here means only that the batch passed validation and was queued, not that
            // any file arrived.
            return "";
        }

        public static string upload(string fPath, Mdl_AttachFileInfo aFileInf)
        {
            //调用WebService 应用Byte[] 传文件
            if (!File.Exists(fPath)) return "文件:" + fPath + "不存在";

            FileInfo fi = new FileInfo(fPath);
            if (fi.Length > _maxLength)
            {
                return "文件:" + fPath + "太大，单一文件最大不能超过5M.";
            }
            // The caller's model is changed: F_Name is set to the bare file name, without its
            // folder, before the model is serialized into the request.
            aFileInf.F_Name = fi.Name;
            FileStream fs = null;
            byte[] b = null;
            try
            {
                fs = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                b = new byte[fs.Length];
                fs.Read(b, 0, (int)fs.Length);
                string rst = _webSvs.MainWebService.UploadFileM(b, JSonMethod.Serialize(aFileInf));

                // This endpoint signals success with an empty reply, unlike the batch path's "OK";
                // any text is shown to the user and turned into "error".
                if (!string.IsNullOrEmpty(rst))
                {
                    MsgMethod.Show("文件：" + fi.FullName + "上传失败，请重新上传。\br" + rst);
                    return "error";
                }

            }
            catch (Exception e)
            {
                MsgMethod.Show("文件：" + fi.FullName + "上传失败，请重新上传。\br" + e.Message);
                return "error";
            }
            finally
            {
                try
                {
                    if (b != null) b = null;
                    if (fs != null) fs.Close();
                }
                catch (Exception ee) { }
            }
            return "";
        }

        /// <summary>
        /// Attachments stored through the model are found by the same JSON form of
        /// Mdl_AttachFileInfo that the single-file upload sends.
        /// </summary>
        public static byte[] download(Mdl_AttachFileInfo aFileInf)
        {
            return _webSvs.MainWebService.DownloadFileM(JSonMethod.Serialize(aFileInf));
        }

        public static string delete(Mdl_AttachFileInfo aFileInf)
        {
            return _webSvs.MainWebService.DeleteFileM(JSonMethod.Serialize(aFileInf));
        }

        /// <summary>
        /// These overloads name a file by stored name and sign, matching the batch upload, whose
        /// stored names carry the index prefix.
        /// </summary>
        public static byte[] download(string fileName, string sign)
        {
            return _webSvs.MainWebService.DownloadFile(fileName, sign);
        }

        public static string delete(string fileName, string sign)
        {
            return _webSvs.MainWebService.DeleteFile(fileName, sign);
        }

        public static string getFileNames(string sign)
        {
            return _webSvs.MainWebService.getFileNames(sign);
        }
    }
}
