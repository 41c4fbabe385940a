%module mmapi
%include "std_except.i"
%catches(std::out_of_range) __getitem__;
%catches(std::out_of_range) __setitem__;
%inline %{
#include <stdexcept>
template<typename T, unsigned int N> struct Array {
  T data[N];
  unsigned int __len__() { return N; }
  T __getitem__(unsigned int i) { return data[i < N ? i : throw std::out_of_range("index")]; }
  void __setitem__(unsigned int i, T v) { data[i < N ? i : throw std::out_of_range("index")] = v; }
};
%}
%template(floatArray9) Array<float, 9>;
