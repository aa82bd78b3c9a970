/*
 * Declares generic delegate types that take one to six arguments and return nothing, or take none
 * to four arguments and return a value, with contravariant inputs and a covariant result.
 */
namespace IXTEZO.Web.API
{
    public delegate void Action_<in A>(A a);
    public delegate void Action_<in A, in B>(A a, B b);
    public delegate void Action_<in A, in B, in C>(A a, B b, C c);
    public delegate void Action_<in A, in B, in C, in D>(A a, B b, C c, D d);
    public delegate void Action_<in A, in B, in C, in D, in E>(A a, B b, C c, D d, E e);
    public delegate void Action_<in A, in B, in C, in D, in E, in F>(A a, B b, C c, D d, E e, F f);

    public delegate TR Func_<out TR>();
    public delegate TR Func_<in A, out TR>(A a);
    public delegate TR Func_<in A, in B, out TR>(A a, B b);
    public delegate TR Func_<in A, in B, in C, out TR>(A a, B b, C c);
    public delegate TR Func_<in A, in B, in C, in D, out TR>(A a, B b, C c, D d);
}
