/*
 * Exception that carries only a message, passed unchanged to the base Exception.
 */
using System;
using System.Web;

namespace WxPayAPI
{
    /**
     * 
     * 微信支付API异常类
     * 
     */
    public class WxPayException : Exception
    {
        public WxPayException(string msg) : base(msg) 
        { 

        }
    }
}
